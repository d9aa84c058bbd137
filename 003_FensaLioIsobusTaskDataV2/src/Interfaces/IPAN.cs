namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Product allocation; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IPAN
  {
  }
}
