namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// Logged value; B is relative to the first value presentation the controller finds. E and F are
  /// 0 or 1 flags, and null when they are absent.
  /// </summary>
  public interface IDLVXml : IXmlIO
  {
    #region Attributes
    byte[] A { get; set; } //20 //DDI (= 0032) of the Process Data Dictionary Entity
    long B { get; set; } //21 //Process Data Value of the Process Data Dictionary Entity. NOTE: the resolution and data start are always relative to the FIRST Device Value Presentation Object found by the ECU.
    String C { get; set; } //22 //Human readable (local language) Time Stamp
    ulong? D { get; set; } //23 //Device Element Object ID (instance) or TASKDATA internal ID
    byte? E { get; set; } //24 //0 = explicitly selected by user or 1= automatically selected by the device
    byte? F { get; set; } //25 //(Optional) 0 = ECU created or 1 = user changed. The user may choose to edit the Process Data information. 
    #endregion
  }
}
