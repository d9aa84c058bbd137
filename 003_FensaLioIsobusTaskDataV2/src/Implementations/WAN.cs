/*
 * Lets WAN code reach its XML-level members through XmlV2, a cast of the instance to IWANXml that
 * throws InvalidCastException, and never returns null, if the instance does not implement it.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract partial class WAN : Xml.Schema.Linq.XTypedElement, IWAN
    {
        protected IWANXml XmlV2
        {
            get
            {
                IWANXml xml = this as IWANXml;
                if (xml == null)
                {
                    throw new InvalidCastException("WAN does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IWANXml");
                }
                return xml;
            }
        }
    }
}
