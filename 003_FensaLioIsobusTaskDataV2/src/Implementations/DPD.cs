/*
 * Abstract wrapper mapping six typed properties onto lettered XmlV2 members. Only the DDI is
 * converted; it is stored as a character array in XmlV2.B, and the other properties pass through
 * unchanged.
 */
using System;
using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

using System.Xml.Serialization;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class DPD : XTypedElement, IDPD
    {
        protected IDPDXml XmlV2
        {
            get
            {
                IDPDXml xml = this as IDPDXml;
                if (xml == null)
                    throw new InvalidCastException("DPD does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDPDXml");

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
        public DDI DDI
        {
          // Translated on every get and set with no cache, so a change made directly to XmlV2.B
          // shows on the next read.
          get { return DDI.FromCharArray(XmlV2.B); }
          set { XmlV2.B = value.CharArray(); }
        }

        [XmlIgnore]
        public byte Property
        {
          // Property and TriggerMethods are stored and returned as raw bytes; no bits are
          // interpreted here.
          get { return XmlV2.C; }
          set { XmlV2.C = value; }
        }

        [XmlIgnore]
        public byte TriggerMethods
        {
          get { return XmlV2.D; }
          set { XmlV2.D = value; }
        }

        [XmlIgnore]
        public string Designator
        {
          get { return XmlV2.E; }
          set { XmlV2.E = value; }
        }

        [XmlIgnore]
        public ushort? DeviceValuePresentationObjectId
        {
          // Nullable in both directions, so a missing value reads back as null rather than zero.
          get { return XmlV2.F; }
          set { XmlV2.F = value; }
        }
    }
}
