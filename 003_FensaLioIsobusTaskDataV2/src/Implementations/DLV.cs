/*
 * Abstract wrapper exposing two XmlV2 members as typed properties. The DDI is converted between
 * the DDI type and the character-array form held in XmlV2.A.
 */
using System;
using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

using System.Xml.Serialization;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class DLV : XTypedElement, IDLV
    {
        protected IDLVXml XmlV2
        {
            get
            {
                IDLVXml xml = this as IDLVXml;
                if (xml == null)
                    throw new InvalidCastException("DLV does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDLVXml");

                return xml;
            }
        }

        [XmlIgnore]
        public DDI ProcessDataDDI
        {
          // The conversion runs on every get and set with nothing cached, so each read converts
          // XmlV2.A again.
          get { return DDI.FromCharArray(XmlV2.A); }
          set { XmlV2.A = value.CharArray(); }
        }

        [XmlIgnore]
        public long ProcessDataValue
        {
          get { return XmlV2.B; }
          set { XmlV2.B = value; }
        }
    }
}
