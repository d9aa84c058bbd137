namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// Object ID of a child object in the same device.
  /// </summary>
  public interface IDORXml : IXmlIO
  {
    #region Attributes
    ushort A { get; set; } //Specifies the child Device Object ID of the Device Element Object (could be DET, DVC, DVP, DPD, DPT)
    #endregion
  }
}
