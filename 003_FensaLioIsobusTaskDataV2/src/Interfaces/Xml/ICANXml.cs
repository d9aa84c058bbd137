namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// XML form of a communication allocation.
  /// </summary>
  public interface ICANXml : IXmlIO
  {
    #region Attributes
    ASP ASP { get; set; }
    String A { get; set; }
    String B { get; set; }
    String C { get; set; }
    #endregion
  }
}
