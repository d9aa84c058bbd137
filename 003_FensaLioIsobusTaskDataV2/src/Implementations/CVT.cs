/*
 * Abstract typed-element base whose XmlV2 property returns this same object viewed as ICVTXml.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class CVT : XTypedElement, ICVT
    {
        protected ICVTXml XmlV2
        {
            get
            {
                // `as` gives null rather than throwing, so a subclass lacking ICVTXml reaches the
                // exception below.
                ICVTXml xml = this as ICVTXml;
                if (xml == null)
                    throw new InvalidCastException("CVT does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICVTXml");

                return xml;
            }
        }
    }
}
