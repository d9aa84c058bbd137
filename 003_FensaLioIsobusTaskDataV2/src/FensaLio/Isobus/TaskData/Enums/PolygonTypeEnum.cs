namespace FensaLio.Isobus.TaskData.Enums
{
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using FensaLio.Common;
    using System.CodeDom.Compiler;

    [GeneratedCode("TypeSafeEnumGenerator", "1")]
    public sealed partial class PolygonType : Enumeration<int> {

        private PolygonType() { }

        private PolygonType(int value, string name) : base(value, name) { }

        public static readonly PolygonType Partfield = new PolygonType(1, "Partfield");

        public static readonly PolygonType TreatmentZone = new PolygonType(2, "TreatmentZone");

        public static readonly PolygonType WaterSurface = new PolygonType(3, "WaterSurface");

        public static readonly PolygonType Building = new PolygonType(4, "Building");

        public static readonly PolygonType Road = new PolygonType(5, "Road");

        public static readonly PolygonType Obstacle = new PolygonType(6, "Obstacle");

        public static readonly PolygonType Flag = new PolygonType(7, "Flag");

        public static readonly PolygonType Other = new PolygonType(8, "Other");
    }
}
