/*
 * Saveable XML element with two optional DateTimes, an optional ulong, a string, and PTN and DLV
 * child lists.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  public interface ITIMXml : IXmlIO
  {
    #region Attributes
    DateTime? A { get; set; }//29
    DateTime? B { get; set; }//30
    ulong? C { get; set; }
    String D { get; set; }
    IList<PTN> PTN { get; set; }
    IList<DLV> DLV { get; set; }
    #endregion
  }
}
