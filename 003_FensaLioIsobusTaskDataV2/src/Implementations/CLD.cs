/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICLDXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CLD : XTypedElement, ICLD
    {
        protected ICLDXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICLDXml reaches the
                // exception below.
                ICLDXml xml = this as ICLDXml;
                if (xml == null)
                    throw new InvalidCastException("CLD does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICLDXml");

                return xml;
            }
        }
    }
}
