/*
 * Saveable XML element with two string attributes, A and B.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface IXFRXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }
    String B { get; set; }
    #endregion
  }
}
