namespace ESRI.ReviewerServer.BatchValidation.Engine
{
  /// <summary>
  /// Where the scheduler database lives, read from the "dbType" property: Embedded is a SQLite
  /// file beside the service; Enterprise uses the "rdbms" engine and "dbConnectionString".
  /// </summary>
  public enum DBType
  {
    Embedded,
    Enterprise
  }
}
