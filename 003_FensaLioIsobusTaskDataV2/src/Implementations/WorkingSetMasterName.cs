/*
 * Wraps an eight-byte name and reads or writes two bit fields inside it in place: an 11-bit
 * manufacturer code spread over bytes 4 and 5, and a 7-bit device class in the high bits of byte
 * 1. The array is held by reference, so changes made through the wrapper and by anyone else
 * holding the array are seen by both.
 */
using FensaLio.Common;
using FensaLio.Isobus.TaskData.Enums;
using FensaLio.Isobus.TaskData.V2.Interfaces;
using System;

namespace FensaLio.Isobus.TaskData.V2.Implementations
{
    internal class WorkingSetMasterName : IWorkingSetMasterName
    {
        private byte[] _raw;

        public WorkingSetMasterName() : this (new byte[8])
        { }

        public WorkingSetMasterName(byte[] rawValue)
        {
            if ((rawValue.Length != 8))
            {
                throw new ArgumentException("WorkingSetMasterName RawValue must be a byte array with length = 8");
            }
            this._raw = rawValue;
        }

        public byte[] RawValue {
            get {
                return this._raw;
            }
            set {
                if ((value.Length != 8))
                {
                    throw new ArgumentException("WorkingSetMasterName RawValue must be a byte array with length = 8");
                }
                this._raw = value;
            }
        }

        public int ManufacturerCode
        {
            get
            {
                byte left = this._raw[4];
                byte right = this._raw[5];
                // Byte 4 gives the high eight bits and the top three bits of byte 5 give the low
                // three; for example, raw[4]=0x01 and raw[5]=0x40 give 8+2=10.
                return ((left << 3) 
                            + (right >> 5));
            }
            set
            {
                this._raw[4] = (byte)(value >> 3);
                this._raw[5] = (byte)((this._raw[5] & 0x1F) | ((value & 0x07) << 5));
            }
        }

        public DeviceClass DeviceClass
        {
            get
            {
                return Enumeration<int>.FromValue<DeviceClass>(this._raw[1] >> 1);
            }
            set
            {
                this._raw[1] = (byte)((this._raw[1] & 0x01) | (value.Value << 1));
            }
        }
    }
}
