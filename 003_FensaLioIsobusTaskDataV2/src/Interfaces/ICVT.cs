namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Crop variety; its implementation exposes no members of its own yet.
  /// </summary>
  public interface ICVT
  {
  }
}
