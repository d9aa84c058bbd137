namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Product; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IPDT
  {
  }
}
