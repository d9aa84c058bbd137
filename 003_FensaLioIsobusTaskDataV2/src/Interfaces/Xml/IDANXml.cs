namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// Device allocation; ASP is optional and holds its time stamp.
  /// </summary>
  public interface IDANXml : IXmlIO
  {
    #region Attributes
    //Value List Specification of Process Data Dictionary Entity (3 Bytes)
    ASP ASP { get; set; }//10
    //DDI (= 0032) of the Process Data Dictionary Entity
    byte[] A { get; set; }//11
    //Value List entry (e.g. list element value shall be reported in ISO stream)
    byte[] B { get; set; }//12
    //Human readable (local language) text of the value list entry
    String C { get; set; }//13
    #endregion
  }
}
