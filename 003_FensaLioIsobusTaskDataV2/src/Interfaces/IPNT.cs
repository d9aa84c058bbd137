/*
 * A geographic point with decimal latitude and longitude, plus WGS84 geometry access.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  public interface IPNT : IGeographicObject
  {
    decimal Latitude { get; set; }
    decimal Longitude { get; set; }
  }
}
