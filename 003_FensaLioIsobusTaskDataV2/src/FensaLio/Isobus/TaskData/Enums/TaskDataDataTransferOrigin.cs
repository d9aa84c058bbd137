namespace FensaLio.Isobus.TaskData.Enums
{
    #region Auto generated
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using FensaLio.Common;
    using System.CodeDom.Compiler;

    [GeneratedCode("TypeSafeEnumGenerator", "1")]
    public sealed partial class TaskDataDataTransferOrigin : Enumeration<int> {

        private TaskDataDataTransferOrigin() { }

        private TaskDataDataTransferOrigin(int value, string name) : base(value, name) { }

        public static readonly TaskDataDataTransferOrigin Fmis = new TaskDataDataTransferOrigin(1, "Fmis");

        public static readonly TaskDataDataTransferOrigin Mics = new TaskDataDataTransferOrigin(2, "Mics");
    }
    #endregion
}
