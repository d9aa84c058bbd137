/*
 * Holds a single 16-bit object ID, which IDET lists as its references.
 */
using System;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  public interface IDOR
  {
    //ushort A
    UInt16 ObjectId { get; set; }
  }
}
