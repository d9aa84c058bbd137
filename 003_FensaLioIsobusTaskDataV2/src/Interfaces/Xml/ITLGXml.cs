/*
 * Saveable XML element with two strings and one optional ulong attribute.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface ITLGXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }//51
    ulong? B { get; set; }//52
    String C { get; set; }//53
    #endregion
  }
}
