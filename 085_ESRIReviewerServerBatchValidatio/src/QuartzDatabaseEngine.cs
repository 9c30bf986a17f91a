namespace ESRI.ReviewerServer.BatchValidation.Engine
{
  /// <summary>
  /// Database engine behind the scheduler's job store, read from the "rdbms" property.
  /// </summary>
  public enum QuartzDatabaseEngine
  {
    SQLite,
    SQLServer,
    Oracle,
    PostgreSQL
  }
}
