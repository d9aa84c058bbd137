namespace FensaLio.Isobus.TaskData.V2.Interfaces
{
  /// <summary>
  /// Data log trigger; its implementation exposes no members of its own yet.
  /// </summary>
  public interface IDLT
  {
  }
}
