namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// XML form of a product allocation.
  /// </summary>
  public interface IPANXml : IXmlIO
  {
    #region Attributes
    ASP ASP { get; set; }
    String A { get; set; }
    byte[] B { get; set; }
    long? C { get; set; }
    String D { get; set; }
    String E { get; set; }
    String F { get; set; }
    #endregion
  }
}
