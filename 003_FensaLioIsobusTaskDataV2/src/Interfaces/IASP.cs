namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Allocation stamp; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IASP
  {
  }
}
