/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as IDLTXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class DLT : XTypedElement, IDLT
    {
        protected IDLTXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking IDLTXml reaches the
                // exception below.
                IDLTXml xml = this as IDLTXml;
                if (xml == null)
                    throw new InvalidCastException("DLT does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDLTXml");

                return xml;
            }
        }
    }
}
