/*
 * Saveable XML element holding an LSG child list, two optional strings, an optional ulong and an
 * optional byte.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  public interface IPLNXml : IXmlIO
  {
    #region Attributes
    IList<LSG> LSG { get; set; }//99 Cardinality: 0..N
    String A { get; set; }//100 Cardinality: 0..1
    String B { get; set; }//101 Cardinality: 0..1
    ulong? C { get; set; }//102 Cardinality (optional): 0..1
    byte? D { get; set; }//103 Cardinality: 0..1
    #endregion
  }
}
