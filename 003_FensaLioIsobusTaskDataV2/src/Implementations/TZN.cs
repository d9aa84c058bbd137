/*
 * Gives the TZN element a typed view of itself as ITZNXml through XmlV2, which casts this and
 * throws InvalidCastException, rather than returning null, when the instance does not implement
 * that interface.
 */
using System;
using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract partial class TZN : Xml.Schema.Linq.XTypedElement, ITZN
    {
        protected ITZNXml XmlV2
        {
            get
            {
                ITZNXml xml = this as ITZNXml;
                if (xml == null)
                {
                    throw new InvalidCastException("TZN does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ITZNXml");
                }
                return xml;
            }
        }
    }
}
