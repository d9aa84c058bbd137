/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICTPXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CTP : XTypedElement, ICTP
    {
        protected ICTPXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICTPXml reaches the
                // exception below.
                ICTPXml xml = this as ICTPXml;
                if (xml == null)
                    throw new InvalidCastException("CTP does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICTPXml");

                return xml;
            }
        }
    }
}
