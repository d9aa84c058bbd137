/*
 * XmlV2 exposes the VPN element as IVPNXml by casting the instance itself; a VPN that lacks that
 * interface makes every access throw InvalidCastException instead of yielding null.
 */
using System;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract partial class VPN : Xml.Schema.Linq.XTypedElement, IVPN
    {
        protected IVPNXml XmlV2
        {
            get
            {
                IVPNXml xml = this as IVPNXml;
                if (xml == null)
                {
                    throw new InvalidCastException("VPN does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IVPNXml");
                }
                return xml;
            }
        }
    }
}
