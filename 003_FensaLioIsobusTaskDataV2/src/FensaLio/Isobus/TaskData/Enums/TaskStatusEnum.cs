namespace FensaLio.Isobus.TaskData.Enums
{
    #region Auto generated
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using FensaLio.Common;
    using System.CodeDom.Compiler;

    [GeneratedCode("TypeSafeEnumGenerator", "1")]
    public sealed partial class TaskStatus : Enumeration<int> {

        private TaskStatus() { }

        private TaskStatus(int value, string name) : base(value, name) { }

        public static readonly TaskStatus Initial = new TaskStatus(1, "Initial");

        public static readonly TaskStatus Running = new TaskStatus(2, "Running");

        public static readonly TaskStatus Paused = new TaskStatus(3, "Paused");

        public static readonly TaskStatus Finished = new TaskStatus(4, "Finished");
    }
    #endregion
}
