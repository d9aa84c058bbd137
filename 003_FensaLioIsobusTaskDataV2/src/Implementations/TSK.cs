/*
 * Wraps a task element. Status, Designator, Id and PartFieldIdRef map to members of XmlV2, while
 * Grids and Times lazily wrap its GRD and TIM lists. GetDataLogValues flattens the data log values
 * of every time whose Type matches and keeps those with the requested DDI, and the sum and
 * existence checks build on it. PartField resolves PartFieldIdRef against the part fields of the
 * enclosing task data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using FensaLio.Common;

using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Isobus.TaskData.Helpers;

using FensaLio.Isobus.TaskData.V2.Interfaces;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{

    /// <summary>
    /// See V2.Interfaces class.
    /// </summary>
    public abstract class TSK : Xml.Schema.Linq.XTypedElement, ITSK
    {
        protected ITSKXml XmlV2
        {
            get
            {
                if(!(this is ITSKXml))
                {
                    throw new InvalidCastException("TSK does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ITSKXml");
                }
                else
                {
                    return this as ITSKXml;
                }
            }
        }

        private InterfaceCollection<V2.TIM, ITIM> _times;

        [XmlIgnore]
        public TaskStatus Status
        {
            // int.Parse throws when G is null or not an integer.
            get { return Common.Enumeration<int>.FromValue<TaskStatus>(int.Parse(XmlV2.G)); }
            set { XmlV2.G = value.Value.ToString(); }
        }

        [XmlIgnore]
        public string PartFieldIdRef
        {
            get { return XmlV2.E; }
            set { XmlV2.E = value; }
        }

        private InterfaceCollection<V2.GRD, IGRD> _grids;

        [XmlIgnore]
        public IList<IGRD> Grids
        {
            get
            {
                if(_grids == null)
                {
                    _grids = new InterfaceCollection<V2.GRD, IGRD>(this.XmlV2.GRD);
                }

                return _grids;
            }
        }

        [XmlIgnore]
        public IList<ITIM> Times
        {
            get
            {
                if(_times == null)
                {
                    _times = new InterfaceCollection<V2.TIM, ITIM>(this.XmlV2.TIM);
                }

                return _times;
            }
        }

        public long GetDataLogValuesSum(DDI ddi, TimeType type)
        {
            // One matching time holding values 5 and 7 for the DDI gives 12, and no match gives 0.
            // Enumerable.Sum is checked, so an overflowing total throws OverflowException.
            return GetDataLogValues(ddi, type).Select(d => d.ProcessDataValue).Sum();
        }

        public bool HasDataLogValuesWith(DDI ddi, TimeType type)
        {
            // Count enumerates every match, so this walks all times and values even when the first
            // one matches.
            return GetDataLogValues(ddi, type).Count() > 0;
        }

        private IEnumerable<IDLV> GetDataLogValues(DDI ddi, TimeType type)
        {
            // The query is lazy and is rebuilt on each enumeration. Both the time Type and the
            // value DDI must match, so a value with the right DDI under a time of another type is
            // left out.
            return from tim in Times
                   from dlv in tim.DataLogValues
                   select new { tim, dlv }
                   into data
                   where data.dlv.ProcessDataDDI == ddi && data.tim.Type == type
                   select data.dlv;
        }

        [XmlIgnore]
        public string Designator
        {
            get { return XmlV2.B; }
            set { XmlV2.B = value; }
        }

        public IPFD PartField
        {
            get
            {
                // Returns the first part field whose Id equals PartFieldIdRef among the
                // ISO11783_TaskData elements that Query.Ancestors yields, or null when none
                // matches or none is yielded.
                var result = from d in Query.Ancestors<ISO11783_TaskData>()
                             from p in d.PartFields
                             where p.Id == this.PartFieldIdRef
                             select p;
                return result.FirstOrDefault();
            }
        }

        public string Id
        {
            get { return XmlV2.A; }
            set { XmlV2.A = value; }
        }
    }
}
