namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  using GeoAPI.Geometries;

  /// <summary>
  /// Exchanges geometry in WGS84 coordinates, whatever form is stored internally.
  /// </summary>
  public interface IGeographicObject
  {
    IGeometry GetWGS84Geography();
    void SetWGS84Geography(IGeometry geography);
  }
}
