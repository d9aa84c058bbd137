namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// XML form of a device. D holds two seven-byte NAMEs, so it is expected to be fourteen bytes
  /// long, with each NAME ordered from least to most significant byte.
  /// </summary>
  public interface IDVCXml : IXmlIO
  {
    #region Attributes
    IList<DET> DET { get; set; } //Device Element Object Hierachy of one specific Device. First Device of one task file must be "0" with reference to the following TSK or CTR node.
    IList<DPT> DPT { get; set; }
    IList<DPD> DPD { get; set; }
    IList<DVP> DVP { get; set; }
    String A { get; set; } //Identifies the version of the software
    String B { get; set; } //Time and Date in ISO format
    String C { get; set; }

    /// <summary>
    /// The seven bytes of NAME, followed by the seven bytes of NAME of the Working Set Master controlling the attachment of ECUs (in order of NAME least significant through NAME most significant).
    /// </summary>
    Byte[] D { get; set; }

    /// <summary>
    /// Takes one byte from the byte stream of the VTObject's macro command 0x17. The macro command 0x17 is an identifier added to the beginning of the file (part of the Iso 11783 specification)
    /// </summary>
    String E { get; set; } // Working Set Master Serial Number in ISO format
    Byte[] F { get; set; }//Structure Label
    Byte[] G { get; set; } // Localization Label
    #endregion
  }
}
