/*
 * Root of the task data model, with get-only lists of part fields, tasks, devices and external
 * file references, plus a settable origin.
 */
using System.Collections.Generic;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  public interface IISO11783_TaskData
  {
    // Collections
    IList<IPFD> PartFields { get; }
    IList<ITSK> Tasks { get; }
    IList<IDVC> Devices { get; }
    IList<IXFR> ExternalFileReferences { get; }

    Enums.TaskDataDataTransferOrigin Origin { get; set; }
  }
}
