/*
 * Exposes a part field element. Id and Designator map to members A and C, and Polygons and
 * LineStrings wrap the PLN and LSG lists of XmlV2 in lazily built collections. GetWGS84Boundary
 * searches Polygons for the single polygon of type Partfield and returns its geometry, so the
 * boundary depends on PLN.GetWGS84Geography.
 */
using System;

using NetTopologySuite.Geometries;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using FensaLio.Common;

using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Isobus.TaskData.Helpers;

using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{

    /// <summary>
    /// See V2.Interfaces class.
    /// </summary>
    public abstract class PFD : Xml.Schema.Linq.XTypedElement, IPFD
    {
        protected IPFDXml XmlV2
        {
            get
            {
                if(!(this is IPFDXml))
                {
                    throw new InvalidCastException("PFD does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPFDXml");
                }
                else
                {
                    return this as IPFDXml;
                }
            }
        }

        [XmlIgnore]
        public string Id
        {
            get { return XmlV2.A; }
            set { XmlV2.A = value; }
        }

        [XmlIgnore]
        public string Designator
        {
            get { return XmlV2.C; }
            set { XmlV2.C = value; }
        }

        /// <summary>
        /// Built on the first read of Polygons and reused afterwards, so every caller shares one
        /// wrapper for the life of this object.
        /// </summary>
        private InterfaceCollection<V2.PLN, IPLN> _polygons;
        [XmlIgnore]
        public IList<IPLN> Polygons
        {
            get
            {
                if(_polygons == null)
                {
                    _polygons = new InterfaceCollection<V2.PLN, IPLN>(this.XmlV2.PLN);
                }

                return _polygons;
            }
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

        public Geometry GetWGS84Boundary()
        {
            // The query is lazy and runs again for each Count call and once more for First.
            var partfields = from p in Polygons where p.Type == PolygonType.Partfield select p;


            // Two or more Partfield polygons throw NotSupportedException and none returns null.
            // Exactly one returns its geometry, which can itself be null when that polygon has no
            // exterior line string.
            if(partfields.Count() > 1)
            {
                throw new NotSupportedException("multiple partfield polygons in a partfield are not supported!");
            }

            if(partfields.Count() > 0)
            {
                return partfields.First().GetWGS84Geography();
            }
            else
            {
                return null;// this should not happen because the ISO specs says that the partfield is mandatory.
            }
        }

    }
}
