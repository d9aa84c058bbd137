namespace FensaLio.Isobus.TaskData.Enums
{
  /// <summary>
  /// Lists the origin of the data.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("EnumGenerator", "1")]
  public enum DataOrigin
  {
    Undefined = 0,
    Website = 1,
    Database = 2,
    IntegrationTest = 3
  }
}
