// Stands in for the job scheduling library's (2.x API) database job store types
// (Quartz.Impl.AdoJobStore): JobStoreTX keeps its jobs and triggers in memory here (the RAM
// store's logic) and carries the data source settings the factory hands it; the driver delegates
// and the lock handler are the types the settings name.
using System;
using Quartz.Impl.AdoJobStore.Common;
using Quartz.Simpl;

namespace Quartz.Impl.AdoJobStore
{
    public class JobStoreSupport : RAMJobStore
    {
        public string DataSource { get; set; }
        public string DriverDelegateType { get; set; }
        public bool Clustered { get; set; }
        public bool UseDBLocks { get; set; }
        public string TablePrefix { get; set; } = "QRTZ_";
        public TimeSpan ClusterCheckinInterval { get; set; } = TimeSpan.FromSeconds(7.5);

        /// <summary>The provider and connection string of DataSource, set by the scheduler factory.</summary>
        public DbProvider DbProvider { get; set; }
    }

    public class JobStoreTX : JobStoreSupport
    {
    }

    public class StdAdoDelegate
    {
        public string TablePrefix { get; set; } = "QRTZ_";
    }

    public class SqlServerDelegate : StdAdoDelegate
    {
    }

    public class OracleDelegate : StdAdoDelegate
    {
    }

    public class UpdateLockRowSemaphore
    {
    }
}
