/*
 * XML-level root of a task data document: seven string header attributes and one settable list per
 * child element type, saved through IXmlIO. Unlike the typed IISO11783_TaskData, its origin is a
 * plain string and its lists can be replaced outright.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  public interface IISO11783_TaskDataXml : IXmlIO
  {
    #region Attributes
    /// <summary>
    /// Version numbers are strings here, whereas ITaskDataFactory takes them as Int32 values.
    /// </summary>
    String VersionMajor { get; set; }
    String VersionMinor { get; set; }
    String ManagementSoftwareManufacturer { get; set; }
    String ManagementSoftwareVersion { get; set; }
    String TaskControllerManufacturer { get; set; }
    String TaskControllerVersion { get; set; }
    String DataTransferOrigin { get; set; }
    
    IList<CCG> CCG { get; set; }
    IList<CCT> CCT { get; set; }
    IList<CLD> CLD { get; set; }
    IList<CPC> CPC { get; set; }
    IList<CTP> CTP { get; set; }
    IList<CTR> CTR { get; set; }
    IList<DVC> DVC { get; set; }
    IList<FRM> FRM { get; set; }
    IList<OTQ> OTQ { get; set; }
    IList<PDT> PDT { get; set; }
    IList<PFD> PFD { get; set; }
    IList<PGP> PGP { get; set; }
    IList<TSK> TSK { get; set; }
    IList<VPN> VPN { get; set; }
    IList<WKR> WKR { get; set; }
    IList<XFR> XFR { get; set; }
    #endregion
  }
}
