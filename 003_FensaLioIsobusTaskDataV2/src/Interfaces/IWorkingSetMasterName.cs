using FensaLio.Isobus.TaskData.Enums;
using System;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Working set master NAME, with manufacturer and class taken from the raw bytes.
  /// </summary>
  public interface IWorkingSetMasterName
  {
    //Int32 A
    Int32 ManufacturerCode { get; set; }

    //DeviceClass B
    DeviceClass DeviceClass { get; set; }

    //Byte[] C
    Byte[] RawValue { get; set; }
  }
}
