/*
 * Another saveable XML element holding just two string attributes, A and B.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface ICCLXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }
    String B { get; set; }
    #endregion
  }
}
