/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICCTXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CCT : XTypedElement, ICCT
    {
        protected ICCTXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICCTXml reaches the
                // exception below.
                ICCTXml xml = this as ICCTXml;
                if (xml == null)
                    throw new InvalidCastException("CCT does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICCTXml");

                return xml;
            }
        }
    }
}
