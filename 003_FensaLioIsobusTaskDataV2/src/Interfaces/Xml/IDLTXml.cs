namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// Data log trigger; the numeric limits and intervals are raw values, encoded with the device
  /// value presentation. K and L take 0 for the default setting or 1 for the user setting.
  /// </summary>
  public interface IDLTXml : IXmlIO
  {
    #region Attributes
    byte[] A { get; set; }//28 //DDI (= 0032) of the Process Data Dictionary Entity
    byte B { get; set; }//29 //Trigger Methods bits set in Process Data Dictionary Entity
    long? C { get; set; }//31 //Min Value data ENCODED using Device Value Presentation Object in Device Description
    long? D { get; set; }//32 //Max Value data ENCODED using Device Value Presentation Object in Device Description
    long? E { get; set; }//33 //Time interval (in ms) data ENCODED using Device Value Presentation Object in Device Description
    long? F { get; set; }//34 //Distance interval (in mm) data ENCODED using Device Value Presentation Object in Device Description
    long? G { get; set; }//35 //Threshold data ENCODED using Device Value Presentation Object in Device Description
    String H { get; set; }//36 //Value List Specification of Process Data Dictionary Entity – NULL terminated default (should be fix) Value List entry (Reference 10.5)
    String I { get; set; }//37 //User defined optional Value List entry (is user change the Value List settings a NULL terminated String is written)
    ulong? J { get; set; }//38 //(Working Area Lower Limit in mm2) data ENCODED using Device Value Presentation Object in Device Description
    byte? K { get; set; }//39 //0 = Default device setting or 1 = User device setting
    byte? L { get; set; }//40 //0 = Default process data setting or 1 = User process data setting
    #endregion
  }
}
