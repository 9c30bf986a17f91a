using System;
using System.Data;
using Quartz.Impl.AdoJobStore;

namespace ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl
{
  /// <summary>
  /// Job store of the embedded SQLite scheduler database. Several server processes share one
  /// SQLite file; only one of them may run the scheduler, so the store can tell how many other
  /// scheduler instances of the same cluster have checked in recently.
  /// </summary>
  public class SQLiteJobStore : JobStoreTX
  {
    /// <summary>
    /// Number of other instances of this scheduler whose last check-in in the scheduler state
    /// table is younger than two check-in intervals.
    /// </summary>
    public int OtherActiveSchedulersInClusterCount()
    {
      if (DbProvider == null)
        return 0;

      using (IDbConnection connection = DbProvider.CreateConnection())
      {
        connection.Open();
        using (IDbCommand command = connection.CreateCommand())
        {
          command.CommandText = "SELECT COUNT(*) FROM " + TablePrefix + "SCHEDULER_STATE " +
            "WHERE SCHED_NAME = @schedulerName AND INSTANCE_NAME <> @instanceName AND LAST_CHECKIN_TIME >= @activeSince";
          AddParameter(command, "@schedulerName", InstanceName);
          AddParameter(command, "@instanceName", InstanceId);
          AddParameter(command, "@activeSince", DateTime.UtcNow.Ticks - 2 * ClusterCheckinInterval.Ticks);
          return Convert.ToInt32(command.ExecuteScalar());
        }
      }
    }

    private static void AddParameter(IDbCommand command, string name, object value)
    {
      IDbDataParameter parameter = command.CreateParameter();
      parameter.ParameterName = name;
      parameter.Value = value;
      command.Parameters.Add(parameter);
    }
  }
}
