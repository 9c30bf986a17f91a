namespace ESRI.ReviewerServer.BatchValidation.Engine
{
  /// <summary>
  /// Where the scheduler database lives, read from the "dbType" property: Embedded (Local, as the
  /// extension's defaults name it) is a SQLite file beside the service; Enterprise uses the "rdbms"
  /// engine and "dbConnectionString".
  /// </summary>
  public enum DBType
  {
    Embedded,
    Enterprise,
    Local = Embedded
  }
}
