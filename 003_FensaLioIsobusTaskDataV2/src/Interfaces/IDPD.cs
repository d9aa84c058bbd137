using System;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Device process data entry; ObjectId is unique within one device.
  /// </summary>
  public interface IDPD
  {
    //ushort A
    UInt16 ObjectId { get; set; }

    //byte[] B
    Enums.DDI DDI { get; set; }

    //byte C
    Byte Property { get; set; }

    //byte D
    Byte TriggerMethods { get; set; }

    //string E
    String Designator { get; set; }

    //ushort F
    UInt16? DeviceValuePresentationObjectId { get; set; }
  }
}
