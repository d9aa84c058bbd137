namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Product group; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IPGP
  {
  }
}
