namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Process data variable; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IPDV
  {
  }
}
