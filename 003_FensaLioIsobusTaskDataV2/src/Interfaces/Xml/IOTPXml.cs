/*
 * Saveable XML element with two optional string attributes, A and B.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface IOTPXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }//77 cardinality 0..1
    String B { get; set; }//78 cardinality 0..1
    #endregion
  }
}
