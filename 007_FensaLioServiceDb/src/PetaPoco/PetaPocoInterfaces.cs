/*
 * Declares the PetaPoco database contract as a set of small interfaces. IDatabase joins querying,
 * insert, update and delete, raw execution and transaction access with connection, mapping,
 * timeout and diagnostic settings, while IGridReader, IBuildConfigurationSettings, IAlterPoco and
 * IExecute each cover one role. Only signatures appear here; implementations provide the behavior.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using PetaPoco.Internal;

namespace PetaPoco
{
    public interface IDatabase : IDisposable, IQuery, IAlterPoco, IExecute, ITransactionAccessor
    {
        IMapper DefaultMapper { get; }

        /// <summary>
        /// LastSQL, LastArgs and LastCommand expose the most recently executed statement, its
        /// arguments and its formatted command text for diagnostics.
        /// </summary>
        string LastSQL { get; }

        object[] LastArgs { get; }

        string LastCommand { get; }

        bool EnableAutoSelect { get; set; }

        bool EnableNamedParams { get; set; }

        int CommandTimeout { get; set; }
        int OneTimeCommandTimeout { get; set; }

        IProvider Provider { get; }

        string ConnectionString { get; }

        IsolationLevel? IsolationLevel { get; set; }

        // Methods
        ITransaction GetTransaction();

        /// <summary>
        /// BeginTransaction is paired with either AbortTransaction or CompleteTransaction;
        /// GetTransaction returns an ITransaction for the same pairing.
        /// </summary>
        void BeginTransaction();

        void AbortTransaction();

        void CompleteTransaction();
    }


    /// <summary>
    /// A result from a multi-result query that allows you to read a number of heterogeneous result sets one after another.
    /// Via NextResult and Read&lt;Type&gt;().
    /// </summary>
    public interface IGridReader : IDisposable
    {
        /// <summary>
        /// Each Read call consumes the next result set in order, so calls must follow the order of
        /// the statements in the query.
        /// </summary>
        IEnumerable<T> Read<T>();

        /// <summary>
        /// These overloads map each row into several POCOs and return the first type; the callback
        /// overloads instead let the caller combine the parts into TRet.
        /// </summary>
        IEnumerable<T1> Read<T1, T2>();

        IEnumerable<T1> Read<T1, T2, T3>();

        IEnumerable<T1> Read<T1, T2, T3, T4>();

        IEnumerable<TRet> Read<T1, T2, TRet>(Func<T1, T2, TRet> cb);

        IEnumerable<TRet> Read<T1, T2, T3, TRet>(Func<T1, T2, T3, TRet> cb);

        IEnumerable<TRet> Read<T1, T2, T3, T4, TRet>(Func<T1, T2, T3, T4, TRet> cb);
    }


    public interface IBuildConfigurationSettings
    {
        void SetSetting(string key, object value);

        /// <summary>
        /// Delivers the value through setSetting instead of returning it; onFail is optional for
        /// keys that are absent.
        /// </summary>
        void TryGetSetting<T>(string key, Action<T> setSetting, Action onFail = null);
    }

    public interface IAlterPoco
    {
        /// <summary>
        /// Insert returns an object, the new primary key value in PetaPoco; the overloads differ in
        /// whether table, key name and auto-increment come from arguments or from the POCO's
        /// mapping.
        /// </summary>
        object Insert(string tableName, object poco);

        object Insert(string tableName, string primaryKeyName, object poco);

        object Insert(string tableName, string primaryKeyName, bool autoIncrement, object poco);

        object Insert(object poco);

        /// <summary>
        /// Update and Delete return the number of affected rows.
        /// </summary>
        int Update(string tableName, string primaryKeyName, object poco, object primaryKeyValue);

        int Update(string tableName, string primaryKeyName, object poco, object primaryKeyValue, IEnumerable<string> columns);

        int Update(string tableName, string primaryKeyName, object poco);

        int Update(string tableName, string primaryKeyName, object poco, IEnumerable<string> columns);

        int Update(object poco, IEnumerable<string> columns);

        int Update(object poco);

        int Update(object poco, object primaryKeyValue);

        int Update(object poco, object primaryKeyValue, IEnumerable<string> columns);

        int Update<T>(string sql, params object[] args);

        int Update<T>(Sql sql);

        int Delete(string tableName, string primaryKeyName, object poco);

        int Delete(string tableName, string primaryKeyName, object poco, object primaryKeyValue);

        int Delete(object poco);

        int Delete<T>(object pocoOrPrimaryKey);

        int Delete<T>(string sql, params object[] args);

        int Delete<T>(Sql sql);

        /// <summary>
        /// IsNew decides from the primary key value whether the POCO has been stored, and Save uses
        /// it to choose between Insert and Update.
        /// </summary>
        bool IsNew(string primaryKeyName, object poco);

        bool IsNew(object poco);

        void Save(string tableName, string primaryKeyName, object poco);

        void Save(object poco);
    }

    public interface IExecute
    {
        int Execute(string sql, params object[] args);

        int Execute(Sql sql);

        T ExecuteScalar<T>(string sql, params object[] args);

        T ExecuteScalar<T>(Sql sql);
    }


}
