/*
 * Wraps a time element. Start and Stop convert members A and B through DateTimeHelper, Type parses
 * member D as an integer code, and DataLogValues wraps the DLV list of XmlV2. TSK filters its
 * times by Type and then reads DataLogValues, so these two members drive its data log sums.
 */
using System;
using System.Collections.Generic;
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
    public abstract class TIM : Xml.Schema.Linq.XTypedElement, ITIM
    {
        protected ITIMXml XmlV2
        {
            get
            {
                if(!(this is ITIMXml))
                {
                    throw new InvalidCastException("TIM does not implement interface FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ITIMXml");
                }
                else
                {
                    return this as ITIMXml;
                }
            }
        }

        /// <summary>
        /// Created on the first read of DataLogValues and returned on every later read.
        /// </summary>
        private InterfaceCollection<V2.DLV, IDLV> _dataLogValues;

        [XmlIgnore]
        public IList<IDLV> DataLogValues
        {
            get
            {
                if(_dataLogValues == null)
                {
                    _dataLogValues = new InterfaceCollection<V2.DLV, IDLV>(this.XmlV2.DLV);
                }

                return _dataLogValues;
            }
        }

        [XmlIgnore]
        public TimeType Type
        {
            // int.Parse throws when D is null or not an integer, and then the TSK queries that
            // filter on Type throw as well.
            get { return Common.Enumeration<int>.FromValue<TimeType>(int.Parse(XmlV2.D)); }
            set { XmlV2.D = value.Value.ToString(); }
        }

        public DateTimeOffset? Start
        {
            get { return DateTimeHelper.GetDateTimeOffset(XmlV2.A); }
            set { XmlV2.A = DateTimeHelper.GetDateTime(value); }
        }

        public DateTimeOffset? Stop
        {
            get { return DateTimeHelper.GetDateTimeOffset(XmlV2.B); }
            set { XmlV2.B = DateTimeHelper.GetDateTime(value); }
        }

    }
}
