namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// XML form of a device element; B must stay unique within its device, otherwise DOR references
  /// become ambiguous.
  /// </summary>
  public interface IDETXml : IXmlIO
  {
    #region Attributes
    //Identities all Working Elements of one specific kind that are available within this specific Device
    String A { get; set; }//14
    //Every DET having a unique Device Element Object ID within one DVC
    ushort B { get; set; }//15
    //Device Element Type (Reference ISO 11783-10 – Table B.26)
    String C { get; set; }//16
    //Device Element Designator (e.g. Human readable (local language) short text to be shown within a user interface)
    String D { get; set; }//17
    //Device Element Number = Device Element Offset (0..65535)
    ushort E { get; set; }//18
    //Device Element Object ID of the parent DET or Device Object ID of the parent DVC (if this is the highest bounding box of 3 Dimensional space)
    ushort F { get; set; }//19
    //Device Object References listing child DPD objects or child DPT objects
    IList<DOR> DOR { get; set; }//cardinality 0..N
    #endregion
  }
}
