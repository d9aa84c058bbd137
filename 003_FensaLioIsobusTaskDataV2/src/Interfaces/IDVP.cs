using System;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Presentation of encoded values; the XML comment gives Output Value = (Input + Offset) * Scale.
  /// </summary>
  public interface IDVP
  {
    //ushort A
    UInt16 ObjectId { get; set; }

    //long B
    Int64 Offset { get; set; }

    //decimal C
    Decimal Scale { get; set; }

    //byte D
    Byte NumberOfDecimals { get; set; }

    //string E
    String UnitDesignator { get; set; }
  }
}
