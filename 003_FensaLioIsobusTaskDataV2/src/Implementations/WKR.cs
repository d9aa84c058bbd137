/*
 * Provides XmlV2, the WKR instance seen as IWKRXml; the cast is rechecked on each read and throws
 * InvalidCastException when the instance lacks that interface, so callers never receive null.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract partial class WKR : Xml.Schema.Linq.XTypedElement, IWKR
    {
        protected IWKRXml XmlV2
        {
            get
            {
                IWKRXml xml = this as IWKRXml;
                if (xml == null)
                {
                    throw new InvalidCastException("WKR does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IWKRXml");
                }
                return xml;
            }
        }
    }
}
