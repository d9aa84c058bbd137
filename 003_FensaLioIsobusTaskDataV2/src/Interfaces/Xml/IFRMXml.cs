namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// XML form of a farm.
  /// </summary>
  public interface IFRMXml : IXmlIO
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
    #endregion
  }
}
