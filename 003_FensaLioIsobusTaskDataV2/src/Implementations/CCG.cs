/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICCGXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CCG : XTypedElement, ICCG
    {
        protected ICCGXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICCGXml reaches the
                // exception below.
                ICCGXml xml = this as ICCGXml;
                if (xml == null)
                    throw new InvalidCastException("CCG does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICCGXml");

                return xml;
            }
        }
    }
}
