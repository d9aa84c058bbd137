/*
 * Saveable XML element with two required decimals, two optional decimals, and optional long,
 * string, byte, ulong and ushort values.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;

  public interface IPTNXml : IXmlIO
  {
    #region Attributes
    decimal A { get; set; }//31
    decimal B { get; set; }//32
    long? C { get; set; }//33
    String D { get; set; }//34
    decimal? E { get; set; }//35
    decimal? F { get; set; }//36
    byte? G { get; set; }//37
    ulong? H { get; set; }//38
    ushort? I { get; set; }//39
    #endregion
  }
}
