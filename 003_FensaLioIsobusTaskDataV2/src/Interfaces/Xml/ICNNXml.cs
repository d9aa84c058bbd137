namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// XML form of a connection.
  /// </summary>
  public interface ICNNXml : IXmlIO
  {
    #region Attributes
    String A { get; set; }
    String B { get; set; }
    String C { get; set; }
    String D { get; set; }
    #endregion
  }
}
