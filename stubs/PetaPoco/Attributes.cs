// Stand-in for PetaPoco's mapping attributes (the PetaPoco micro-ORM is not served by NuGet).
using System;

namespace PetaPoco
{
    /// <summary>
    /// Names the table a POCO class maps.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string tableName)
        {
            Value = tableName;
        }

        public string Value { get; private set; }
    }

    /// <summary>
    /// Names the primary key column of a POCO class. AutoIncrement is true unless set otherwise.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute(string primaryKey)
        {
            Value = primaryKey;
            AutoIncrement = true;
        }

        public string Value { get; private set; }

        public bool AutoIncrement { get; set; }
    }
}
