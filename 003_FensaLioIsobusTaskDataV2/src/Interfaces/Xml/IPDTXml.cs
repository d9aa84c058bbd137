namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// XML form of a product.
  /// </summary>
  public interface IPDTXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }
    String B { get; set; }
    String C { get; set; }
    String D { get; set; }
    byte[] E { get; set; }
    #endregion
  }
}
