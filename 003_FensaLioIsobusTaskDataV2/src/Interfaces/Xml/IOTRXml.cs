/*
 * Saveable XML element with a single string attribute, A.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface IOTRXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }
    #endregion
  }
}
