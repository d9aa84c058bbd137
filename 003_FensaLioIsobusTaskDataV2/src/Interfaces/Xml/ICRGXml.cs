/*
 * Saveable XML element with three required values: two longs and a byte.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  public interface ICRGXml : IXmlIO
  {
    #region Attributes
    long A { get; set; } //cardinality 1..1
    long B { get; set; } //cardinality 1..1
    byte C { get; set; } //cardinality 1..1
    #endregion
  }
}
