/*
 * Abstract wrapper whose five properties pass straight through to lettered XmlV2 members, with no
 * conversion and no caching.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

using System.Xml.Serialization;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class DPT : XTypedElement, IDPT
    {
        protected IDPTXml XmlV2
        {
            get
            {
                IDPTXml xml = this as IDPTXml;
                if (xml == null)
                    throw new InvalidCastException("DPT does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDPTXml");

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
        public byte[] DDI
        {
          // Here the DDI is a raw byte array moved to and from XmlV2.B. No DDI.FromCharArray
          // conversion is applied, unlike the DDI properties that use the DDI type.
          get { return XmlV2.B; }
          set { XmlV2.B = value; }
        }

        [XmlIgnore]
        public long Value
        {
          // Value is a signed long and is stored exactly as given.
          get { return XmlV2.C; }
          set { XmlV2.C = value; }
        }

        [XmlIgnore]
        public string Designator
        {
          get { return XmlV2.D; }
          set { XmlV2.D = value; }
        }

        [XmlIgnore]
        public ushort? DeviceValuePresentationObjectId
        {
          // Nullable pass-through: null stays null in both directions.
          get { return XmlV2.E; }
          set { XmlV2.E = value; }
        }
    }
}
