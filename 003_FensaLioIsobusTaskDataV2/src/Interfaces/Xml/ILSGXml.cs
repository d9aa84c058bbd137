/*
 * Saveable XML element holding a PNT list plus two optional strings, two optional ulongs and one
 * optional byte.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  public interface ILSGXml : IXmlIO
  {
    #region Attributes
    /// <summary>
    /// The setter lets callers replace the whole PNT collection at once.
    /// </summary>
    IList<PNT> PNT { get; set; } //115 //Cardinality: 2..N
    String A { get; set; } //116 //Cardinality: 0..1
    String B { get; set; } //117 //Cardinality: 0..1
    ulong? C { get; set; } //118 //Cardinality (optional): 0..1
    ulong? D { get; set; } //119 //Cardinality (optional): 0..1
    byte? E { get; set; } //120 //Cardinality: 0..1
    #endregion
  }
}
