namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// XML form of a process data variable; the child list is PDV1 because a member cannot share its class's name.
  /// </summary>
  public interface IPDVXml : IXmlIO
  {
    #region Attributes
    IList<PDV> PDV1 { get; set; }
    byte[] A { get; set; }
    long B { get; set; }
    String C { get; set; }
    String D { get; set; }
    String E { get; set; }
    #endregion
  }
}
