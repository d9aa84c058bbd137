/*
 * Saveable XML element holding an ASP child and a string attribute.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface IWANXml : IXmlIO
  {
    #region Attributes
    ASP ASP { get; set; }//3
    String A { get; set; }//4
    #endregion
  }
}
