/*
 * Abstract wrapper that turns XmlV2 members into geometry types. A and B form one Coordinate, C
 * and D a cell-size Coordinate, and E and F a System.Drawing.Point. Filename and FileLength pass
 * through unchanged.
 */
using Xml.Schema.Linq;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Coordinate = NetTopologySuite.Geometries.Coordinate;
using System.Drawing;
using System;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class GRD : XTypedElement, IGRD
    {
        protected IGRDXml XmlV2
        {
            get
            {
                IGRDXml xml = this as IGRDXml;
                if (xml == null)
                    throw new InvalidCastException("GRD does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IGRDXml");

                return xml;
            }
        }

        public Coordinate MinimumNorthEastPosition
        {
            get
            {
                // X comes from B and Y from A, matching the setter, which writes Y to A and X to
                // B. The decimal-to-double cast can drop digits beyond double precision.
                return new Coordinate( (double)XmlV2.B, (double)XmlV2.A );
            }
            set
            {
                XmlV2.A = (decimal)value.Y;
                XmlV2.B = (decimal)value.X;
            }
        }

        public Coordinate GridCellSize
        {
            get
            {
                // X is the east size (D) and Y the north size (C), as in the setter.
                return new Coordinate( XmlV2.D, XmlV2.C );
            }
            set
            {
                XmlV2.C = value.Y;
                XmlV2.D = value.X;
            }
        }

        public Point GridDimensions
        {
            get
            {
                // Point holds ints, so E and F are cast down on read and cast to ulong on write.
                // In C#'s default unchecked context, a negative coordinate such as -1 is stored as
                // 18446744073709551615. A stored value above int.MaxValue likewise wraps when it
                // is read back.
                return new Point( (int)XmlV2.E, (int)XmlV2.F );
            }
            set
            {
                XmlV2.E = (ulong)value.X;
                XmlV2.F = (ulong)value.Y;
            }
        }

        public String Filename
        {
            get
            {
                return XmlV2.G;
            }
            set
            {
                XmlV2.G = value;
            }
        }

        public ulong? FileLength
        {
            get
            {
                return XmlV2.H;
            }
            set
            {
                XmlV2.H = value;
            }
        }
    }
}
