/*
 * A geographic line string with a settable type and a read-only closed flag.
 */
using FensaLio.Isobus.TaskData.Enums;
using System;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  public interface ILSG : IGeographicObject
  {
    //LineStringType A
    LineStringType Type { get; set; }

    //bool IsClosed
    Boolean IsClosed { get; }
  }
}
