using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace FensaLio.Common
{
    /// <summary>
    /// Base of the type-safe enumerations: each one is a class whose public static readonly fields are
    /// its values, each with a value and a name.
    /// </summary>
    public abstract class Enumeration<T>
    {
        protected Enumeration()
        {
        }

        protected Enumeration(T value, string displayName)
        {
            Value = value;
            DisplayName = displayName;
        }

        public T Value { get; private set; }

        public string DisplayName { get; private set; }

        public override string ToString()
        {
            return DisplayName;
        }

        /// <summary>
        /// The static instances that TE declares.
        /// </summary>
        public static IEnumerable<TE> GetAll<TE>() where TE : Enumeration<T>
        {
            return typeof(TE).GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                .Where(f => typeof(TE).IsAssignableFrom(f.FieldType))
                .Select(f => (TE)f.GetValue(null));
        }

        /// <summary>
        /// The static instance of TE with the value; throws when TE has none.
        /// </summary>
        public static TE FromValue<TE>(T value) where TE : Enumeration<T>
        {
            var match = GetAll<TE>().FirstOrDefault(e => EqualityComparer<T>.Default.Equals(e.Value, value));
            if (match == null)
            {
                throw new ArgumentException(string.Format("'{0}' is not a valid value of {1}", value, typeof(TE).Name));
            }

            return match;
        }
    }
}
