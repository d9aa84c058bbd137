/*
 * Saveable XML element holding LSG, PLN and PNT child lists, eight string attributes and one
 * required ulong, D.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  public interface IPFDXml : IXmlIO
  {
    #region Attributes
    IList<LSG> LSG { get; set; }
    IList<PLN> PLN { get; set; }
    IList<PNT> PNT { get; set; }
    String A { get; set; }//81
    String B { get; set; }//82
    String C { get; set; }//83
    /// <summary>
    /// D is the only non-nullable number here, so it always carries a value, zero by default.
    /// </summary>
    ulong D { get; set; }//84
    String E { get; set; }//85
    String F { get; set; }//86
    String G { get; set; }//87
    String H { get; set; }//88
    String I { get; set; }//89
    #endregion
  }
}
