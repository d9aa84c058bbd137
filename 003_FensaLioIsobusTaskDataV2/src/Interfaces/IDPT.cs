using System;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Fixed device property whose Value is stored encoded.
  /// </summary>
  public interface IDPT
  {
    //ushort A
    UInt16 ObjectId { get; set; }

    //byte[] B
    Byte[] DDI { get; set; }

    /// <summary>
    /// Encoded with the presentation referenced by DeviceValuePresentationObjectId, when that is
    /// set.
    /// </summary>
    Int64 Value { get; set; }

    //string D
    String Designator { get; set; }

    //ushort E
    UInt16? DeviceValuePresentationObjectId { get; set; }
  }
}
