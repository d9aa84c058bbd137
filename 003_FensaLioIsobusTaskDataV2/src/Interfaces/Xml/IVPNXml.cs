/*
 * Saveable XML element with string A, long B, decimal C, byte D and strings E and F.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface IVPNXml : IXmlIO
  {
    #region Attributes
    String A { get; set; } //69
    long B { get; set; } //70
    decimal C { get; set; } //71
    byte D { get; set; } //72
    String E { get; set; } //73
    String F { get; set; } //74
    #endregion
  }
}
