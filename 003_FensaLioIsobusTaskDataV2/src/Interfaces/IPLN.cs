/*
 * A geographic polygon built from a get-only list of line strings, with a settable polygon type.
 */
using FensaLio.Isobus.TaskData.Enums;
using System;
using System.Collections.Generic;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  public interface IPLN : IGeographicObject
  {
    //IList<LSG> LSG
    IList<ILSG> LineStrings { get; }

    //PolygonType A
    PolygonType Type { get; set; }
  }
}
