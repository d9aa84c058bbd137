/*
 * Saveable XML element holding a list of OTR children and two optional string attributes.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  public interface ICPCXml : IXmlIO
  {
    #region Attributes
    IList<OTR> OTR { get; set; } //Cardinality 0..N

    String A { get; set; }//61 Cardinality 0..1
    String B { get; set; }//62 Cardinality 0..1
    #endregion

  }
}
