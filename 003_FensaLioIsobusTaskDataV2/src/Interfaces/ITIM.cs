using FensaLio.Isobus.TaskData.Enums;
using System;
using System.Collections.Generic;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Time span of a task; Start and Stop may be null, and the Type has no setter.
  /// </summary>
  public interface ITIM
  {
    //DateTimeOffset? A
    DateTimeOffset? Start { get; set; }

    //DateTimeOffset? B
    DateTimeOffset? Stop { get; set; }

    //IList<DLV> D
    IList<IDLV> DataLogValues { get; }

    //TimeType Type
    TimeType Type { get; }
  }
}
