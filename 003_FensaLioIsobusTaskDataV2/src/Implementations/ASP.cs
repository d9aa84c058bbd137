/*
 * Declares an abstract typed-element base implementing IASP whose XmlV2 returns this same object
 * as IASPXml, throwing InvalidCastException naming that interface when a subclass lacks it.
 */
namespace FensaLio.Isobus.TaskData.V2.Implementations {
    using FensaLio.Isobus.TaskData.V2.ExternalFile;
    using System;

    public abstract class ASP : Xml.Schema.Linq.XTypedElement, Interfaces.IASP
    {
        protected Interfaces.Xml.IASPXml XmlV2
        {
            get
            {
                Interfaces.Xml.IASPXml obj = this as Interfaces.Xml.IASPXml;

                if (this is Interfaces.Xml.IASPXml == false)
                    throw new System.InvalidCastException("ASP does not implement interface " + typeof(Interfaces.Xml.IASPXml).ToString());

                return obj;
            }
        }
    }
}
