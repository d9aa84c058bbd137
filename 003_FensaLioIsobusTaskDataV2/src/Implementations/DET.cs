/*
 * Abstract wrapper over a generated XML object. Each scalar property reads and writes one lettered
 * XmlV2 member with no conversion. DeviceObjectReferences exposes the DOR children as an IList of
 * IDOR, built lazily and then cached. Every access goes through XmlV2, so a concrete subclass must
 * also implement IDETXml or each property throws InvalidCastException.
 */
using System;
using System.Collections.Generic;
using FensaLio.Isobus.TaskData.Helpers;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using Xml.Schema.Linq;

using System.Xml.Serialization;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class DET : XTypedElement, IDET
    {
        protected IDETXml XmlV2
        {
            get
            {
                IDETXml xml = this as IDETXml;
                if (xml == null)
                    throw new InvalidCastException("DET does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDETXml");

                return xml;
            }
        }

        /// <summary>
        /// Null until DeviceObjectReferences is first read; afterwards every read returns this one
        /// collection object.
        /// </summary>
        private InterfaceCollection<V2.DOR, IDOR> _deviceobjectreferences = null;

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from emitting these wrapper properties. Id is a plain
        /// pass-through to XmlV2.A, as ObjectId through ParentObjectId are to B through F in order.
        /// </summary>
        [XmlIgnore]
          public string Id
          {
              get { return XmlV2.A; }
              set { XmlV2.A = value; }
          }

          [XmlIgnore]
          public ushort ObjectId
          {
              get { return XmlV2.B; }
              set { XmlV2.B = value; }
          }

          [XmlIgnore]
          public string Type
          {
              get { return XmlV2.C; }
              set { XmlV2.C = value; }
          }

          [XmlIgnore]
          public string Designator
          {
              get { return XmlV2.D; }
              set { XmlV2.D = value; }
          }

          [XmlIgnore]
          public ushort Number
          {
              get { return XmlV2.E; }
              set { XmlV2.E = value; }
          }

          [XmlIgnore]
          public ushort ParentObjectId
          {
              get { return XmlV2.F; }
              set { XmlV2.F = value; }
          }

          [XmlIgnore]
          public IList<IDOR> DeviceObjectReferences
          {
              get
              {
                  // Created from XmlV2.DOR only on the first get; the field is never cleared here,
                  // so it is built at most once per instance.
                  if (_deviceobjectreferences == null)
                      _deviceobjectreferences = new InterfaceCollection<V2.DOR, IDOR>(XmlV2.DOR);

                  return _deviceobjectreferences;
              }
          }
    }
}
