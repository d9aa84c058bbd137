namespace FensaLio.Isobus.TaskData.Enums
{
    #region Auto generated
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using FensaLio.Common;
    using System.CodeDom.Compiler;

    [GeneratedCode("TypeSafeEnumGenerator", "1")]
    public sealed partial class LineStringType : Enumeration<int> {

        private LineStringType() { }

        private LineStringType(int value, string name) : base(value, name) { }

        public static readonly LineStringType PolygonExterior = new LineStringType(1, "PolygonExterior");

        public static readonly LineStringType PolygonInterior = new LineStringType(2, "PolygonInterior");

        public static readonly LineStringType Tramline = new LineStringType(3, "Tramline");

        public static readonly LineStringType SamplingRoute = new LineStringType(4, "SamplingRoute");

        public static readonly LineStringType GuidancePath = new LineStringType(5, "GuidancePath");

        public static readonly LineStringType Drainage = new LineStringType(6, "Drainage");

        public static readonly LineStringType Fence = new LineStringType(7, "Fence");

        public static readonly LineStringType Flag = new LineStringType(8, "Flag");
    }
    #endregion
}
