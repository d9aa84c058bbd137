namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  /// <summary>
  /// XML form of a grid; E and F are cell counts in the range 1 to 200000, and H is optional.
  /// </summary>
  public interface IGRDXml : IXmlIO
  {
    #region Attributes
    decimal A { get; set; } //65
    decimal B { get; set; } //66
    double C { get; set; } //67
    double D { get; set; } //68
    ulong E { get; set; } //(1..200000)  Object IDs within the GRD have a unique value and start at 1 in the lower left part of the grid
    ulong F { get; set; } //(1..200000)  Object IDs within the GRD have a unique value and start at 1 in the lower left part of the grid
    String G { get; set; } //71
    ulong? H { get; set; }//(1..200000)  Object IDs within the GRD have a unique value and start at 1 in the lower left part of the grid
    String I { get; set; } //73
    byte? J { get; set; } //74
    #endregion
  }
}
