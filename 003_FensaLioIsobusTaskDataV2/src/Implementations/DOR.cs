/*
 * Abstract wrapper whose one typed property, ObjectId, maps straight to XmlV2.A. This needs the
 * concrete subclass to implement IDORXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

using System.Xml.Serialization;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class DOR : XTypedElement, IDOR
    {
        protected IDORXml XmlV2
        {
            get
            {
                IDORXml xml = this as IDORXml;
                // If the subclass lacks IDORXml, the cast above gives null, and any ObjectId
                // access then throws here.
                if (xml == null)
                    throw new InvalidCastException("DOR does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDORXml");

                return xml;
            }
        }

        [XmlIgnore]
        public ushort ObjectId
        {
          get { return XmlV2.A; }
          set { XmlV2.A = value; }
        }
    }
}
