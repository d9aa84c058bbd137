/*
 * Abstract root wrapper exposing four child lists as typed ILists and the data-transfer origin as
 * an enumeration value. Each list is created on its first read from the matching XmlV2 member,
 * then cached in a private field so repeated reads return the same object. Origin parses the
 * string XmlV2.DataTransferOrigin as an integer on every get, and writes the integer back as text
 * on set.
 */
using System;
using FensaLio.Isobus.TaskData.Helpers;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using System.Collections.Generic;
using Xml.Schema.Linq;
using System.Xml.Serialization;
using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Common;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    public abstract class ISO11783_TaskData : XTypedElement, IISO11783_TaskData
    {
        protected IISO11783_TaskDataXml XmlV2
        {
            get
            {
                IISO11783_TaskDataXml xml = this as IISO11783_TaskDataXml;
                if (xml == null)
                    throw new InvalidCastException("ISO11783_TaskData does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IISO11783_TaskDataXml");

                return xml;
            }
        }
        
        /// <summary>
        /// Null until the matching property is first read. None is ever reset here, so each list is
        /// built at most once per instance.
        /// </summary>
        private InterfaceCollection<V2.PFD, IPFD> _partfields = null;
        private InterfaceCollection<V2.TSK, ITSK> _tasks = null;
        private InterfaceCollection<V2.DVC, IDVC> _devices = null;
        private InterfaceCollection<V2.XFR, IXFR> _externalFileReferences = null;



        [XmlIgnore]
        public IList<ITSK> Tasks
        {
          get
          {
            if (_tasks == null)
              _tasks = new InterfaceCollection<V2.TSK, ITSK>(XmlV2.TSK);

            return _tasks;
          }
        }
        
        [XmlIgnore]
        public IList<IPFD> PartFields
        {
          get
          {
            if (_partfields == null)
              _partfields = new InterfaceCollection<V2.PFD, IPFD>(XmlV2.PFD);

            return _partfields;
          }
        }
        
        [XmlIgnore]
        public IList<IDVC> Devices
        {
          get
          {
            if (_devices == null)
              _devices = new InterfaceCollection<V2.DVC, IDVC>(XmlV2.DVC);

            return _devices;
          }
        }
        
        [XmlIgnore]
        public IList<IXFR> ExternalFileReferences
        {
          get
          {
            if (_externalFileReferences == null)
              _externalFileReferences = new InterfaceCollection<V2.XFR, IXFR>(XmlV2.XFR);

            return _externalFileReferences;
          }
        }
        
        [XmlIgnore]
        public TaskDataDataTransferOrigin Origin
        {
          // int.Parse throws when the stored text is null or not an integer, so a missing or
          // malformed origin fails on read. For example, "2" parses to 2, which is handed to
          // FromValue for TaskDataDataTransferOrigin.
          get { return Enumeration<int>.FromValue<TaskDataDataTransferOrigin>(int.Parse(XmlV2.DataTransferOrigin)); }
          set { XmlV2.DataTransferOrigin = value.Value.ToString(); }
        }

    }
}
