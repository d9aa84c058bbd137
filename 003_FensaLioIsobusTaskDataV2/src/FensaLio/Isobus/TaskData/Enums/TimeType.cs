namespace FensaLio.Isobus.TaskData.Enums
{
    #region Auto generated
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using FensaLio.Common;
    using System.CodeDom.Compiler;

    [GeneratedCode("TypeSafeEnumGenerator", "1")]
    public sealed partial class TimeType : Enumeration<int> {

        private TimeType() { }

        private TimeType(int value, string name) : base(value, name) { }

        public static readonly TimeType Planned = new TimeType(1, "Planned");

        public static readonly TimeType Preliminary = new TimeType(2, "Preliminary");

        public static readonly TimeType Preparation = new TimeType(3, "Preparation");

        public static readonly TimeType Effective = new TimeType(4, "Effective");

        public static readonly TimeType Ineffective = new TimeType(5, "Ineffective");

        public static readonly TimeType Repair = new TimeType(6, "Repair");

        public static readonly TimeType Clearing = new TimeType(7, "Clearing");
    }
    #endregion
}
