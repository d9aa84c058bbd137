/*
 * Saveable XML element holding two string attributes, A and B.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface IOTQXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }
    String B { get; set; }
    #endregion
  }
}
