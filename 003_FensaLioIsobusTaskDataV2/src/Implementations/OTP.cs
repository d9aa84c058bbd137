/*
 * Gives subclasses typed access to the XML members through XmlV2 and adds no other members.
 */
using System;

using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{

    /// <summary>
    /// See V2.Interfaces class.
    /// </summary>
    public abstract class OTP : Xml.Schema.Linq.XTypedElement, IOTP
    {
        protected IOTPXml XmlV2
        {
            get
            {
                // The runtime type is checked on every read, so a subclass lacking IOTPXml throws
                // InvalidCastException when XmlV2 is used, not when it is constructed.
                if(!(this is IOTPXml))
                {
                    throw new InvalidCastException("OTP does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IOTPXml");
                }
                else
                {
                    return this as IOTPXml;
                }
            }
        }

    }
}
