/*
 * Saveable XML element with a required byte, a string, an optional byte, and PDV and PLN lists.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  public interface ITZNXml : IXmlIO
  {
    #region Attributes
    byte A { get; set; }//21
    String B { get; set; }//22
    byte? C { get; set; }//23
    IList<PDV> PDV { get; set; }
    IList<PLN> PLN { get; set; }
    #endregion
  }
}
