/*
 * Saveable XML element with two strings, two required decimals, and an optional long and byte.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface IPNTXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }//104
    String B { get; set; }//105
    decimal C { get; set; }//106
    decimal D { get; set; }//107
    long? E { get; set; }//108
    byte? F { get; set; }//109
    #endregion
  }
}
