/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICNNXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CNN : XTypedElement, ICNN
    {
        protected ICNNXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICNNXml reaches the
                // exception below.
                ICNNXml xml = this as ICNNXml;
                if (xml == null)
                    throw new InvalidCastException("CNN does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICNNXml");

                return xml;
            }
        }
    }
}
