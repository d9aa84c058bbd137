/*
 * Abstract wrapper that gives five XmlV2 members typed names, each a direct pass-through with no
 * conversion or caching.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

using System.Xml.Serialization;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class DVP : XTypedElement, IDVP
    {
        protected IDVPXml XmlV2
        {
            get
            {
                IDVPXml xml = this as IDVPXml;
                if (xml == null)
                    throw new InvalidCastException("DVP does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDVPXml");

                return xml;
            }
        }

        [XmlIgnore]
        public ushort ObjectId
        {
          get { return XmlV2.A; }
          set { XmlV2.A = value; }
        }

        [XmlIgnore]
        public long Offset
        {
          // Offset is a signed long and Scale a decimal. Both are stored and returned unchanged,
          // and no arithmetic combines them here.
          get { return XmlV2.B; }
          set { XmlV2.B = value; }
        }

        [XmlIgnore]
        public decimal Scale
        {
          get { return XmlV2.C; }
          set { XmlV2.C = value; }
        }

        [XmlIgnore]
        public byte NumberOfDecimals
        {
          // Being a byte, NumberOfDecimals can only hold 0 through 255.
          get { return XmlV2.D; }
          set { XmlV2.D = value; }
        }

        [XmlIgnore]
        public string UnitDesignator
        {
          get { return XmlV2.E; }
          set { XmlV2.E = value; }
        }
    }
}
