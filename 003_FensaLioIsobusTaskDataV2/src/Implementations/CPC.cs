/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICPCXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CPC : XTypedElement, ICPC
    {
        protected ICPCXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICPCXml reaches the
                // exception below.
                ICPCXml xml = this as ICPCXml;
                if (xml == null)
                    throw new InvalidCastException("CPC does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICPCXml");

                return xml;
            }
        }
    }
}
