namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// XML form of a colour table.
  /// </summary>
  public interface ICCTXml : IXmlIO
  {
    #region Attributes
    IList<CCL> CCL { get; set; }
    String A { get; set; }
    String B { get; set; }
    String C { get; set; }
    String D { get; set; }
    #endregion
  }
}
