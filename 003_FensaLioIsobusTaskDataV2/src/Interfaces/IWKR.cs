namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Worker; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IWKR
  {
  }
}
