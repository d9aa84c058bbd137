namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Time log; its implementation exposes no members of its own yet.
  /// </summary>
  public interface ITLG
  {
  }
}
