// Stand-in for PetaPoco.Database (the PetaPoco micro-ORM is not served by NuGet): the members the parts call,
// run on a SQLite file through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace PetaPoco
{
    /// <summary>
    /// Maps POCO classes to SQLite tables by name: the class's TableName and PrimaryKey attributes, and one
    /// column per public property (matched case-insensitively). Arguments are written @0, @1, ...
    /// </summary>
    public class Database : IDisposable
    {
        private readonly SqliteConnection _connection;

        /// <summary>
        /// Opens the database, e.g. "Data Source=/path/simulator.s3db".
        /// </summary>
        public Database(string connectionString)
        {
            _connection = new SqliteConnection(connectionString);
            _connection.Open();
        }

        public IEnumerable<T> Query<T>(string sql, params object[] args)
        {
            var result = new List<T>();
            lock (_connection)
            {
                using (var cmd = CreateCommand(AutoSelect<T>(sql), args))
                using (var reader = cmd.ExecuteReader())
                {
                    var scalar = IsScalar(typeof(T));
                    var map = scalar ? null : Map(typeof(T));
                    while (reader.Read())
                    {
                        if (scalar)
                        {
                            result.Add((T)ConvertValue(reader.GetValue(0), typeof(T)));
                            continue;
                        }
                        var poco = Activator.CreateInstance<T>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            PropertyInfo property;
                            if (map.Columns.TryGetValue(reader.GetName(i), out property) && !reader.IsDBNull(i))
                            {
                                property.SetValue(poco, ConvertValue(reader.GetValue(i), property.PropertyType), null);
                            }
                        }
                        result.Add(poco);
                    }
                }
            }
            return result;
        }

        public T FirstOrDefault<T>(string sql, params object[] args)
        {
            return Query<T>(sql, args).FirstOrDefault();
        }

        public T SingleOrDefault<T>(string sql, params object[] args)
        {
            return Query<T>(sql, args).SingleOrDefault();
        }

        public T Single<T>(string sql, params object[] args)
        {
            return Query<T>(sql, args).Single();
        }

        public int Execute(string sql, params object[] args)
        {
            lock (_connection)
            {
                using (var cmd = CreateCommand(sql, args))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts the POCO. With an auto-increment key the key column is left to SQLite and the new id is
        /// written back into the POCO; it is returned either way.
        /// </summary>
        public object Insert(object poco)
        {
            var map = Map(poco.GetType());
            var columns = map.Columns.Values.Where(p => !(map.AutoIncrement && p == map.Key)).ToList();
            var sql = string.Format("INSERT INTO [{0}] ({1}) VALUES ({2})", map.Table,
                string.Join(", ", columns.Select(p => "[" + p.Name + "]")),
                string.Join(", ", columns.Select((p, i) => "@" + i)));
            lock (_connection)
            {
                using (var cmd = CreateCommand(sql, columns.Select(p => p.GetValue(poco, null)).ToArray()))
                {
                    cmd.ExecuteNonQuery();
                }
                if (map.AutoIncrement && map.Key != null)
                {
                    using (var cmd = CreateCommand("SELECT last_insert_rowid()"))
                    {
                        map.Key.SetValue(poco, ConvertValue(cmd.ExecuteScalar(), map.Key.PropertyType), null);
                    }
                }
            }
            return map.Key == null ? null : map.Key.GetValue(poco, null);
        }

        /// <summary>
        /// Writes every column but the key into the row that has the POCO's key.
        /// </summary>
        public int Update(object poco)
        {
            var map = Map(poco.GetType());
            var columns = map.Columns.Values.Where(p => p != map.Key).ToList();
            var sql = string.Format("UPDATE [{0}] SET {1} WHERE [{2}]=@{3}", map.Table,
                string.Join(", ", columns.Select((p, i) => "[" + p.Name + "]=@" + i)), map.Key.Name, columns.Count);
            var args = columns.Select(p => p.GetValue(poco, null)).ToList();
            args.Add(map.Key.GetValue(poco, null));
            return Execute(sql, args.ToArray());
        }

        /// <summary>
        /// Inserts the POCO when its key holds its type's default value, otherwise updates it.
        /// </summary>
        public void Save(object poco)
        {
            var map = Map(poco.GetType());
            var key = map.Key.GetValue(poco, null);
            var isNew = key == null || (map.Key.PropertyType.IsValueType && key.Equals(Activator.CreateInstance(map.Key.PropertyType)));
            if (isNew)
            {
                Insert(poco);
            }
            else
            {
                Update(poco);
            }
        }

        /// <summary>
        /// Runs "DELETE FROM [table] " followed by the given SQL (e.g. a WHERE clause, or "" for all rows).
        /// </summary>
        public int Delete<T>(string sql, params object[] args)
        {
            return Execute(string.Format("DELETE FROM [{0}] {1}", Map(typeof(T)).Table, sql), args);
        }

        public void Dispose()
        {
            _connection.Dispose();
        }

        private SqliteCommand CreateCommand(string sql, params object[] args)
        {
            var cmd = _connection.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; args != null && i < args.Length; i++)
            {
                var value = args[i];
                if (value is bool)
                {
                    value = (bool)value ? 1 : 0;
                }
                else if (value is Enum)
                {
                    value = Convert.ToInt64(value);
                }
                cmd.Parameters.Add(new SqliteParameter("@" + i, value ?? DBNull.Value));
            }
            return cmd;
        }

        private static string AutoSelect<T>(string sql)
        {
            var trimmed = sql.TrimStart();
            if (IsScalar(typeof(T)) || trimmed.StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
            {
                return sql;
            }
            var map = Map(typeof(T));
            var columns = string.Join(", ", map.Columns.Values.Select(p => "[" + p.Name + "]"));
            return string.Format("SELECT {0} FROM [{1}] {2}", columns, map.Table, sql);
        }

        private static bool IsScalar(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(byte[]);
        }

        private static object ConvertValue(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                return Enum.ToObject(target, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (target == typeof(DateTime) && value is string)
            {
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        private static readonly Dictionary<Type, PocoMap> Maps = new Dictionary<Type, PocoMap>();

        private static PocoMap Map(Type type)
        {
            lock (Maps)
            {
                PocoMap map;
                if (!Maps.TryGetValue(type, out map))
                {
                    map = new PocoMap(type);
                    Maps[type] = map;
                }
                return map;
            }
        }

        private class PocoMap
        {
            public readonly string Table;
            public readonly PropertyInfo Key;
            public readonly bool AutoIncrement;
            public readonly Dictionary<string, PropertyInfo> Columns = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);

            public PocoMap(Type type)
            {
                var table = (TableNameAttribute)Attribute.GetCustomAttribute(type, typeof(TableNameAttribute));
                Table = table != null ? table.Value : type.Name;
                foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    {
                        Columns[property.Name] = property;
                    }
                }
                var key = (PrimaryKeyAttribute)Attribute.GetCustomAttribute(type, typeof(PrimaryKeyAttribute));
                if (key != null)
                {
                    Columns.TryGetValue(key.Value, out Key);
                    AutoIncrement = key.AutoIncrement;
                }
            }
        }
    }
}
