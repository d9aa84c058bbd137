using System;
using System.Collections.Generic;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Device element within a device; ObjectId is unique within one device, and ParentObjectId
  /// points to the parent element or device.
  /// </summary>
  public interface IDET
  {
    //string A
    String Id { get; set; }

    //ushort B
    UInt16 ObjectId { get; set; }

    /// <summary>
    /// Read-only list; child objects are added to it rather than replacing it.
    /// </summary>
    IList<IDOR> DeviceObjectReferences { get; }

    //string C
    String Type { get; set; }

    //string D
    String Designator { get; set; }

    //ushort E
    UInt16 Number { get; set; }

    //ushort F
    UInt16 ParentObjectId { get; set; }
  }
}
