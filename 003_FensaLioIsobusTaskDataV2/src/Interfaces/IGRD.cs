using Coordinate = NetTopologySuite.Geometries.Coordinate;
using System;
using System.Drawing;

namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Grid of cells anchored at the minimum north-east corner, with the cell data held in a separate
  /// file.
  /// </summary>
  public interface IGRD
  {
    //Coordinate A
    Coordinate MinimumNorthEastPosition { get; set; }

    //Coordinate B
    Coordinate GridCellSize { get; set; }

    //Point C
    Point GridDimensions { get; set; }

    //string D
    String Filename { get; set; }

    //ulong E
    UInt64? FileLength { get; set; }
  }
}
