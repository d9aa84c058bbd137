/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICRGXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CRG : XTypedElement, ICRG
    {
        protected ICRGXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICRGXml reaches the
                // exception below.
                ICRGXml xml = this as ICRGXml;
                if (xml == null)
                    throw new InvalidCastException("CRG does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICRGXml");

                return xml;
            }
        }
    }
}
