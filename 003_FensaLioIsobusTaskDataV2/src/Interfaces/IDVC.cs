using System;
using System.Collections.Generic;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Device description that owns its elements, properties, process data and value presentations.
  /// </summary>
  public interface IDVC
  {
    //string A
    String Id { get; set; }

    //string B
    String Designator { get; set; }

    //string C
    String SoftwareVersion { get; set; }

    /// <summary>
    /// The object IDs used in these lists share one numbering space within this device.
    /// </summary>
    IList<IDET> DeviceElements { get; }

    IList<IDPT> DeviceProperties { get; }

    IList<IDPD> DeviceProcessData { get; }

    IList<IDVP> DeviceValuePresentations { get; }

    //byte[] D
    IWorkingSetMasterName WorkingSetMasterNAME { get; set; }

    //string E
    String SerialNumber { get; set; }

    //byte[] F
    Byte[] StructureLabel { get; set; }

    //byte[] G
    Byte[] LocalizationLabel { get; set; }
  }
}
