/*
 * Saveable XML element holding a list of CVT children and two optional string attributes.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  public interface ICTPXml : IXmlIO
  {
    #region Attributes
    IList<CVT> CVT { get; set; }//65 cardinality 0..N

    String A { get; set; }//66 cardinality 0..1
    String B { get; set; }//67 cardinality 0..1
    #endregion
  }
}
