namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Position; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IPTN
  {
  }
}
