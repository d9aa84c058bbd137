/*
 * Reads and writes an object's shape as a NetTopologySuite WGS84 Geometry.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  using NetTopologySuite.Geometries;

  public interface IGeographicObject
  {
    Geometry GetWGS84Geography();
    void SetWGS84Geography(Geometry geography);
  }
}
