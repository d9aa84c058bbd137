/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICCLXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CCL : XTypedElement, ICCL
    {
        protected ICCLXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICCLXml reaches the
                // exception below.
                ICCLXml xml = this as ICCLXml;
                if (xml == null)
                    throw new InvalidCastException("CCL does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICCLXml");

                return xml;
            }
        }
    }
}
