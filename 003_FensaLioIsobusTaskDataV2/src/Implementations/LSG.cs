/*
 * Converts a line string element to and from an NTS geometry in WGS84. Type, parsed from member A,
 * decides through IsClosed whether GetWGS84Geography builds a Polygon or a LineString from the
 * child points. It also decides which shape SetWGS84Geography accepts when it rewrites those
 * points. Each member reaches the XML data through XmlV2, so A must hold a parsable code before
 * either geometry method runs.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using FensaLio.Common;
using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

using NetTopologySuite.Geometries;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    /// <summary>
    /// See V2.Interfaces class.
    /// </summary>
    public abstract class LSG : Xml.Schema.Linq.XTypedElement, ILSG, IGeographicObject
    {
        protected ILSGXml XmlV2
        {
            get
            {
                if(!(this is ILSGXml))
                {
                    throw new InvalidCastException("LSG does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ILSGXml");
                }
                else
                {
                    return this as ILSGXml;
                }
            }
        }

        public bool IsClosed
        {
            get
            {
                return Type == LineStringType.PolygonInterior || Type == LineStringType.PolygonExterior;
            }
        }

        [XmlIgnore]
        public LineStringType Type
        {
            // int.Parse throws when A is null or not an integer, and then IsClosed and both
            // geometry methods throw too.
            get { return Common.Enumeration<int>.FromValue<LineStringType>(int.Parse(XmlV2.A)); }
            set { XmlV2.A = value.Value.ToString(); }
        }

        public Geometry GetWGS84Geography()
        {
            var coordinates = from p in XmlV2.PNT.ToList() select p.GetWGS84Geography().Coordinate;

            var cs = coordinates.ToList();
            if(IsClosed)
            {
                // LinearRing needs a closed sequence, so points P1, P2, P3 become P1, P2, P3, P1,
                // while a sequence that already ends on P1 is left alone. With no points, First
                // throws InvalidOperationException.
                if(!cs.First().Equals(cs.Last()))
                {
                    cs.Add(cs.First());
                }

                return new Polygon(new LinearRing(cs.ToArray()));
            }
            else
            {
                return new LineString(cs.ToArray());
            }
        }

        /// <summary>
        /// Replaces the points by the coordinates of the geometry, which must have the shape that
        /// GetWGS84Geography gives for this type: a Polygon when closed, else a LineString.
        /// </summary>
        public void SetWGS84Geography(Geometry geography)
        {
            // For a Polygon only the Shell is written, and any holes it has are dropped.
            var line = IsClosed ? (geography as Polygon)?.Shell : geography as LineString;
            if(line == null)
            {
                throw new ArgumentException("LSG Geometry should be of type " + (IsClosed ? "Polygon" : "LineString"));
            }

            XmlV2.PNT.Clear();
            foreach(var c in line.Coordinates)
            {
                var pnt = new V2.PNT();
                pnt.SetWGS84Geography(new Point(c));
                XmlV2.PNT.Add(pnt);
            }
        }
    }
}
