namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// XML form of a customer.
  /// </summary>
  public interface ICTRXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }
    String B { get; set; }
    String C { get; set; }
    String D { get; set; }
    String E { get; set; }
    String F { get; set; }
    String G { get; set; }
    String H { get; set; }
    String I { get; set; }
    String J { get; set; }
    String K { get; set; }
    String L { get; set; }
    String M { get; set; }
    #endregion
  }
}
