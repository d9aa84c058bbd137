/*
 * Saves an implementing object as XML to a file path, TextWriter or XmlWriter.
 */
namespace FensaLio.Isobus.TaskData.V2.Interfaces.Xml
{
  using System;
  using System.IO;
  using System.Xml;

  public interface IXmlIO
  {
    #region Methods

    void Save(String xmlFile);
    void Save(TextWriter tw);
    void Save(XmlWriter xmlWriter);
    #endregion
  }
}
