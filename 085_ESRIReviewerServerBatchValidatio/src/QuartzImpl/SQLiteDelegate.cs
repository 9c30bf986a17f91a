using Quartz.Impl.AdoJobStore;

namespace ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl
{
  /// <summary>
  /// Driver delegate named in the scheduler properties for the embedded SQLite job store; SQLite
  /// takes the standard ADO.NET statements.
  /// </summary>
  public class SQLiteDelegate : StdAdoDelegate
  {
  }
}
