namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// XML form of device process data. In F, 65535 marks a value presentation edited by the user
  /// rather than a reference to a presentation object.
  /// </summary>
  public interface IDPDXml : IXmlIO
  {
    #region Attributes
    ushort A { get; set; }//41 //Every DPD having a unique Device Property Object ID within one DVC
    byte[] B { get; set; }//42 //DDI (= 0032) of the Process Data Dictionary Entity
    byte C { get; set; }//43 //Property bits set in Process Data Dictionary Entity
    byte D { get; set; }//44 //Trigger Methods bits set in Process Data Dictionary Entity
    String E { get; set; }//45 //Device Property Designator(e.g. Human readable(local language) short text name to be shown within a user interface)
    ushort? F { get; set; }//46 //Optional Device Value Presentation Object ID – 65535 is reserved value meaning that the Device Value Presentation Object is user edited. This allows the device to store all of the settings, without changing the device configuration.
    #endregion
  }
}
