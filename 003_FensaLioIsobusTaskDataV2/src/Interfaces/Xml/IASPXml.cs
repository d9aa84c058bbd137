/*
 * Saveable XML element carrying a PTN, two optional DateTimes, an optional ulong and a string.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface IASPXml : IXmlIO
  {
    #region Attributes
    PTN PTN { get; set; }//2
    DateTime? A { get; set; }//3
    DateTime? B { get; set; }//4
    UInt64? C { get; set; }//5
    String D { get; set; }//6
    #endregion
  }
}
