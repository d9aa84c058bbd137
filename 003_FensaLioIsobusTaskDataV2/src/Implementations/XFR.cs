/*
 * Gives the XFR element a typed IXFRXml view through XmlV2 and maps Filename onto that view's A
 * member in both directions, so reading or setting Filename throws InvalidCastException when the
 * instance does not implement IXFRXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract partial class XFR : Xml.Schema.Linq.XTypedElement, IXFR
    {
        protected IXFRXml XmlV2
        {
            get
            {
                IXFRXml xml = this as IXFRXml;
                if (xml == null)
                {
                    throw new InvalidCastException("XFR does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXFRXml");
                }
                return xml;
            }
        }

        public string Filename
        {
            get
            {
                return XmlV2.A;
            }
            set
            {
                XmlV2.A = value;
            }
        }
    }
}
