using NetTopologySuite.Geometries;
using System;
using System.Collections.Generic;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Part field whose boundary is built from its polygons and line strings.
  /// </summary>
  public interface IPFD
  {
    // string Id
    String Id { get; set; }

    // string Designator
    String Designator { get; set; }

    // IList<PLN> Polygons
    IList<IPLN> Polygons { get; }

    // IList<LSG> LineStrings
    IList<ILSG> LineStrings { get; }

    // NTSG.Geometry GetWGS84Boundary()
    Geometry GetWGS84Boundary();
  }
}
