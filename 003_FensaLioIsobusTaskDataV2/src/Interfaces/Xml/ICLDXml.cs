/*
 * Saveable XML element holding a settable list of CRG children, plus an optional string and an
 * optional byte.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  public interface ICLDXml : IXmlIO
  {
    #region Attributes
    IList<CRG> CRG { get; set; }//7 //cardinality 0..N 

    String A { get; set; } //8 //cardinality 0..1
    Byte? B { get; set; } //9 //cardinality 0..1
    #endregion
  }
}
