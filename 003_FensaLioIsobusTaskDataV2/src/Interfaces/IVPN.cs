namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Value presentation; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IVPN
  {
  }
}
