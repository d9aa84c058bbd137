/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICANXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CAN : XTypedElement, ICAN
    {
        protected ICANXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICANXml reaches the
                // exception below.
                ICANXml xml = this as ICANXml;
                if (xml == null)
                    throw new InvalidCastException("CAN does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICANXml");

                return xml;
            }
        }
    }
}
