/*
 * Maps a polygon element to an NTS Polygon. Type comes from member A, and LineStrings lazily wraps
 * the LSG list of XmlV2. GetWGS84Geography builds the shell from the one PolygonExterior line
 * string and the holes from every PolygonInterior one. SetWGS84Geography removes the closed line
 * strings and, through AddRing, adds one exterior line string and one interior line string per
 * hole, leaving other line strings in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using FensaLio.Common;
using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Isobus.TaskData.Helpers;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

using NetTopologySuite.Geometries;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{

    /// <summary>
    /// See V2.Interfaces class.
    /// </summary>
    public abstract class PLN : Xml.Schema.Linq.XTypedElement, IPLN, IGeographicObject
    {
        protected IPLNXml XmlV2
        {
            get
            {
                if(!(this is IPLNXml))
                {
                    throw new InvalidCastException("PLN does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPLNXml");
                }
                else
                {
                    return this as IPLNXml;
                }
            }
        }

        [XmlIgnore]
        public PolygonType Type
        {
            get { return Common.Enumeration<int>.FromValue<PolygonType>(int.Parse(XmlV2.A)); }
            set { XmlV2.A = value.Value.ToString(); }
        }

        private InterfaceCollection<V2.LSG, ILSG> _lineStrings;

        [XmlIgnore]
        public IList<ILSG> LineStrings
        {
            get
            {
                if(_lineStrings == null)
                {
                    _lineStrings = new InterfaceCollection<V2.LSG, ILSG>(this.XmlV2.LSG);
                }

                return _lineStrings;
            }
        }

        public Geometry GetWGS84Geography()
        {
            var exteriour = from l in LineStrings where l.Type == LineStringType.PolygonExterior select l;
            // More than one exterior line string throws NotSupportedException. With none the
            // method returns null, and any interior line strings are then ignored.
            if(exteriour.Count() > 1)
            {
                throw new NotSupportedException("Polygons with mutliple outer bounds are  not supported!");
            }

            if(exteriour.Count() > 0)
            {
                // For these types an LSG returns a Polygon without holes, so its Coordinates are
                // exactly one closed ring.
                var interiours = from l in LineStrings where l.Type == LineStringType.PolygonInterior select new LinearRing(l.GetWGS84Geography().Coordinates);
                var shell = from c in exteriour select new LinearRing(c.GetWGS84Geography().Coordinates);
                return new Polygon(shell.First(), interiours.ToArray());
            }
            else
            {
                return null;// in theory this cannot happen because an exteriour shell linestring is mandatory. but i cannot enforce it due to the nature of these generated classes.
            }
        }

        /// <summary>
        /// Replaces the exterior and interior line strings by the shell and holes of a Polygon.
        /// Line strings of any other type stay.
        /// </summary>
        public void SetWGS84Geography(Geometry geography)
        {
            var polygon = geography as Polygon;
            if(polygon == null)
            {
                throw new ArgumentException("PLN Geometry should be of type Polygon");
            }

            // ToList copies the matches first, so the removals do not change the sequence being
            // enumerated.
            foreach(var ring in LineStrings.Where(l => l.IsClosed).ToList())
            {
                LineStrings.Remove(ring);
            }

            // The exterior is added before the holes, so a later GetWGS84Geography reads back the
            // same shell and holes.
            AddRing(LineStringType.PolygonExterior, polygon.Shell);
            foreach(var hole in polygon.Holes)
            {
                AddRing(LineStringType.PolygonInterior, hole);
            }
        }

        private void AddRing(LineStringType type, LinearRing ring)
        {
            var lsg = new V2.LSG();
            // Type must be set before SetWGS84Geography, because that call reads IsClosed, which
            // parses A and would throw on a new element. A closed type also makes it accept the
            // Polygon wrapping this ring.
            lsg.Type = type;
            lsg.SetWGS84Geography(new Polygon(ring));
            LineStrings.Add(lsg);
        }
    }
}
