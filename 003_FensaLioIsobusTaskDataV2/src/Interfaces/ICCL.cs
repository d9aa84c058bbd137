namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Colour legend entry; its implementation exposes no members of its own yet.
  /// </summary>
  public interface ICCL
  {
  }
}
