/*
 * Abstract wrapper that maps scalar properties to lettered XmlV2 members. It also exposes four
 * child lists and a working-set name object, each built lazily on first read and cached in a
 * private field. The scalar properties are plain pass-throughs. WorkingSetMasterNAME wraps XmlV2.D
 * in a WorkingSetMasterName, and its setter keeps that cache and XmlV2.D in step. All access
 * depends on the concrete subclass also implementing IDVCXml.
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
    public abstract class DVC : XTypedElement, IDVC
    {
        protected IDVCXml XmlV2
        {
            get
            {
                IDVCXml xml = this as IDVCXml;
                if (xml == null)
                    throw new InvalidCastException("DVC does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDVCXml");

                return xml;
            }
        }

        /// <summary>
        /// Each of these four collections stays null until its property is first read. It is then
        /// created once from the matching XmlV2 member and reused by every later read.
        /// </summary>
        private InterfaceCollection<V2.DET, IDET> _deviceelements = null;
        private InterfaceCollection<V2.DPD, IDPD> _deviceprocessdata = null;
        private InterfaceCollection<V2.DPT, IDPT> _deviceproperties = null;
        private InterfaceCollection<V2.DVP, IDVP> _devicevaluepresentations = null;

        /// <summary>
        /// Cache for WorkingSetMasterNAME, filled by the first get or by any set.
        /// </summary>
        private IWorkingSetMasterName _wsname = null;

        [XmlIgnore]
        public string Id
        {
          get { return XmlV2.A; }
          set { XmlV2.A = value; }
        }

        [XmlIgnore]
        public string Designator
        {
          get { return XmlV2.B; }
          set { XmlV2.B = value; }
        }


        [XmlIgnore]
        public string SoftwareVersion
        {
          get { return XmlV2.C; }
          set { XmlV2.C = value; }
        }

        [XmlIgnore]
        public IWorkingSetMasterName WorkingSetMasterNAME
        {
          get
          {
              // Built from XmlV2.D only when nothing is cached; after that the cached object is
              // returned as is.
              if (_wsname == null)
                  _wsname = new WorkingSetMasterName(XmlV2.D);

              return _wsname;
          }
          // Both the XML value and the cache are updated; a null value throws on RawValue before
          // either changes.
          set
          {
              XmlV2.D = value.RawValue;
              // The caller's own object becomes the cache, so the next get returns that same
              // instance.
              _wsname = value;
          }
        }

        [XmlIgnore]
        public string SerialNumber
        {
          get { return XmlV2.E; }
          set { XmlV2.E = value; }
        }

        [XmlIgnore]
        public byte[] StructureLabel
        {
          // Both label arrays pass straight to and from XmlV2 with no conversion.
          get { return XmlV2.F; }
          set { XmlV2.F = value; }
        }

        [XmlIgnore]
        public byte[] LocalizationLabel
        {
          get { return XmlV2.G; }
          set { XmlV2.G = value; }
        }

        [XmlIgnore]
        public IList<IDET> DeviceElements
        {
          get
          {
            // Same lazy pattern as the other lists: created from XmlV2.DET on the first get only.
            if (_deviceelements == null)
              _deviceelements = new InterfaceCollection<V2.DET, IDET>(XmlV2.DET);

            return _deviceelements;
          }
        }

        [XmlIgnore]
        public IList<IDPD> DeviceProcessData
        {
          get
          {
            if (_deviceprocessdata == null)
              _deviceprocessdata = new InterfaceCollection<V2.DPD, IDPD>(XmlV2.DPD);

            return _deviceprocessdata;
          }
        }

        [XmlIgnore]
        public IList<IDPT> DeviceProperties
        {
          get
          {
            if (_deviceproperties == null)
              _deviceproperties = new InterfaceCollection<V2.DPT, IDPT>(XmlV2.DPT);

            return _deviceproperties;
          }
        }

        [XmlIgnore]
        public IList<IDVP> DeviceValuePresentations
        {
          get
          {
            if (_devicevaluepresentations == null)
              _devicevaluepresentations = new InterfaceCollection<V2.DVP, IDVP>(XmlV2.DVP);

            return _devicevaluepresentations;
          }
        }
    }
}
