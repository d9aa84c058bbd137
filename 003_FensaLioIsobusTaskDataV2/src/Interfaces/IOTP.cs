namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Operation technique practice; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IOTP
  {
  }
}
