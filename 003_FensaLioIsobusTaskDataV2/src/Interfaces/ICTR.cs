namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Customer; its implementation exposes no members of its own yet.
  /// </summary>
  public interface ICTR
  {
  }
}
