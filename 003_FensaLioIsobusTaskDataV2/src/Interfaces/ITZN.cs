namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Treatment zone; its implementation exposes no members of its own yet.
  /// </summary>
  public interface ITZN
  {
  }
}
