/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICTRXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CTR : XTypedElement, ICTR
    {
        protected ICTRXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICTRXml reaches the
                // exception below.
                ICTRXml xml = this as ICTRXml;
                if (xml == null)
                    throw new InvalidCastException("CTR does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICTRXml");

                return xml;
            }
        }
    }
}
