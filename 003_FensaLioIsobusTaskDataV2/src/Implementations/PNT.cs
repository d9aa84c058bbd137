/*
 * Maps a point element to an NTS Point. Latitude and Longitude read and write members C and D, and
 * the geometry methods convert between those decimals and the double X and Y of a coordinate.
 */
using System;
using System.Xml.Serialization;

using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

using NetTopologySuite.Geometries;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{

    /// <summary>
    /// See V2.Interfaces class.
    /// </summary>
    public abstract class PNT : Xml.Schema.Linq.XTypedElement, IPNT, IGeographicObject
    {
        protected IPNTXml XmlV2
        {
            get
            {
                if(!(this is IPNTXml))
                {
                    throw new InvalidCastException("PNT does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPNTXml");
                }
                else
                {
                    return this as IPNTXml;
                }
            }
        }

        [XmlIgnore]
        public decimal Latitude
        {
            get { return XmlV2.C; }
            set { XmlV2.C = value; }
        }

        [XmlIgnore]
        public decimal Longitude
        {
            get { return XmlV2.D; }
            set { XmlV2.D = value; }
        }

        public Geometry GetWGS84Geography()
        {
            // X is longitude and Y is latitude, the axis order NTS uses, so latitude 52.1 and
            // longitude 5.3 give POINT (5.3 52.1).
            return new Point((double)Longitude, (double)Latitude);
        }

        public void SetWGS84Geography(Geometry geography)
        {
            // Only a Point is accepted. Any other geometry throws ArgumentException.
            if(geography is Point)
            {
                var c = ((Point)geography).Coordinate;
                // Longitude is stored before Y is cast, so a NaN or infinite Y throws
                // OverflowException after Longitude has already changed.
                Longitude = (decimal)c.X;
                Latitude = (decimal)c.Y;
            }
            else
            {
                throw new ArgumentException("PNT Geometry should be of type Point");
            }
        }
    }
}
