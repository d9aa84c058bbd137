namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Device allocation; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IDAN
  {
  }
}
