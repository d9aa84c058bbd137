/*
 * Pairs a process data DDI with its signed 64-bit value.
 */
using System;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  public interface IDLV
  {
    Enums.DDI ProcessDataDDI { get; set; }

    Int64 ProcessDataValue { get; set; }
  }
}
