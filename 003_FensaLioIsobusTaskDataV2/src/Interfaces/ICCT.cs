namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Colour table; its implementation exposes no members of its own yet.
  /// </summary>
  public interface ICCT
  {
  }
}
