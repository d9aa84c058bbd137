namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// XML form of a device property. In E, 0 is reserved, 1 to 65534 are presentation IDs, and 65535
  /// means edited by the user.
  /// </summary>
  public interface IDPTXml : IXmlIO
  {
    #region Attributes
    ushort A { get; set; } //Every DPT having a unique Device Property Object ID within one DVC
    byte[] B { get; set; } //DDI (= 0032) of the Process Data Dictionary Entity
    long C { get; set; } //Property ENCODED using Device Value Presentation Object in Device Description
    String D { get; set; } //DPT Designator (e.g. Human readable (local language) short text name to be shown within a user interface)
    ushort? E { get; set; }//0 = Reserved Value(not valie), 1..65534 Optional Device Value Presentation Object ID, 65535 = Device Value Presentation Object is user edited. This allows the device to store all of the settings, without changing the device configuration.
    #endregion
  }
}
