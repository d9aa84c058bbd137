/*
 * Holds only the file name of an external file reference.
 */
using System;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  public interface IXFR
  {
    String Filename { get; set; } //string A
  }
}
