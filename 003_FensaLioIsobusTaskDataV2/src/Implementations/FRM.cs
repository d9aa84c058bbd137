/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as IFRMXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class FRM : XTypedElement, IFRM
    {
        protected IFRMXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking IFRMXml reaches the
                // exception below.
                IFRMXml xml = this as IFRMXml;
                if (xml == null)
                    throw new InvalidCastException("FRM does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IFRMXml");

                return xml;
            }
        }
    }
}
