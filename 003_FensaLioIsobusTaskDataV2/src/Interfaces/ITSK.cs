using FensaLio.Isobus.TaskData.Enums;
using System;
using System.Collections.Generic;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Task bound to a part field through PartFieldIdRef; PartField is resolved from that ID.
  /// </summary>
  public interface ITSK
  {
    //string A
    String Id { get; set; }

    //string B
    String PartFieldIdRef { get; set; }

    //TaskStatus C
    TaskStatus Status { get; set; }

    //string D
    String Designator { get; set; }

    //IList<TIM> F
    IList<ITIM> Times { get; }

    //IList<GRD> G
    IList<IGRD> Grids { get; }

    //bool HasDataLogValuesWith(DDI ddi, TimeType type)
    Boolean HasDataLogValuesWith(DDI ddi, TimeType type);

    //long GetDataLogValuesSum(DDI ddi, TimeType type)
    Int64 GetDataLogValuesSum(DDI ddi, TimeType type);

    //PFD
    IPFD PartField { get; }
  }
}
