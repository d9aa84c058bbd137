/*
 * Saveable XML element carrying two string attributes, A and B.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface IPGPXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }//121
    String B { get; set; }//122
    #endregion
  }
}
