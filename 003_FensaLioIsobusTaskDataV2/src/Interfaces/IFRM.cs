namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Farm; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IFRM
  {
  }
}
