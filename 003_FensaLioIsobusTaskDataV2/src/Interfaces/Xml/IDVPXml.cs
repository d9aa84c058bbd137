namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// XML form of a value presentation, where Output = (Input + B) * C and D sets the number of
  /// decimals shown.
  /// </summary>
  public interface IDVPXml : IXmlIO
  {
    #region Attributes
    ushort A { get; set; } //Every DVP having a unique Device Value Presentation Object ID within one DVC
    long B { get; set; } //Resolution Offset 1 = "-32000", 
    decimal C { get; set; } //"-1.96 m/s", 
    byte D { get; set; } //"-126.0 m/s", 
    String E { get; set; } //"-126.0 m/s") value 0 Resolution Scale Factor (0..250m/s with 4 Nachkommastellen) - Output Value = (Input + Offset)  *Scale. E.g. based on allocated number of bits of field this results in special requirements (following example not match the standard)
    #endregion
  }
}
