/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as IDANXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class DAN : XTypedElement, IDAN
    {
        protected IDANXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking IDANXml reaches the
                // exception below.
                IDANXml xml = this as IDANXml;
                if (xml == null)
                    throw new InvalidCastException("DAN does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDANXml");

                return xml;
            }
        }
    }
}
