/*
 * Saveable XML element holding seven string attributes, three optional bytes and eleven settable
 * child lists, TIM through OTP.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  public interface ITSKXml : IXmlIO
  {
    String A { get; set; }//46 "DET-ID01", 
    String B { get; set; }//47 "auf-08-02-11-02-13", 
    String C { get; set; }//48 "", 
    String D { get; set; }//49 "", 
    
    // Referencing 
    // of the device element type 'product' of the task
    String E { get; set; }//50 "PFD-1",               
    
    String F { get; set; }//51 "PFD1test", 
    String G { get; set; }//52 "TSK1test", 
    byte? H { get; set; }//53 0, 
    byte? I { get; set; }//54 0, 
    byte? J { get; set; }//55 0
    /// <summary>
    /// Because each child list has a setter, the instance a caller holds may be swapped out by a
    /// later assignment.
    /// </summary>
    IList<TIM> TIM { get; set; }
    IList<GRD> GRD { get; set; }
    IList<CAN> CAN { get; set; }
    IList<CNN> CNN { get; set; }
    IList<PAN> PAN { get; set; }
    IList<DAN> DAN { get; set; }
    IList<WAN> WAN { get; set; }
    IList<TZN> TZN { get; set; }
    IList<DLT> DLT { get; set; }
    IList<TLG> TLG { get; set; }
    IList<OTP> OTP { get; set; }
  }
}
