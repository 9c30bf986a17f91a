/*
 * Builds clustered Quartz schedulers on SQLite, PostgreSQL, SQL Server or Oracle and adds the
 * recurring maintenance jobs. Each factory method uses the property set from
 * GenerateSchedulerProperties and varies only the data source name, provider and driver delegate.
 * SQLite and PostgreSQL first register provider metadata loaded by reflection. For SQLite, a
 * missing database file is created from an embedded blank database. If its version table is
 * absent, the file is backed up and an embedded migration script runs, with the backup restored on
 * failure. Maintenance jobs are deleted and re-added so their triggers use the current interval
 * properties.
 */
using ESRI.ReviewerServer.Framework;
using Quartz;
using Quartz.Simpl;
using Quartz.Impl;
using System;
using System.Collections.Specialized;
using Quartz.Core;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Utils;
using Quartz.Impl.AdoJobStore;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Data.SqlClient;
using Quartz.Impl.AdoJobStore.Common;

namespace ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl
{
    public static class QuartzHelper
    {
        #region Scheduler instantiation methods

        /// <summary>
        /// Order matters: the "SQLite-1066" metadata must be registered before the factory resolves
        /// that provider, and the database must exist and be migrated before the scheduler opens
        /// it. sqLiteDBFileFullPath returns the file actually used, including any added .sqlite
        /// extension.
        /// </summary>
        public static IScheduler GetSqLiteSchedulerInstance(String sqLiteDBLocation, String sqLiteDBFileName, 
            String sqliteAssemblyName, int threadCount, out String sqLiteDBFileFullPath, ThreadPriorityLevel threadPriority = ThreadPriorityLevel.Normal)
        {
            try
            {
                // Types are looked up by full name in the assembly the caller names; any failure
                // here is wrapped as a ReviewerServerException with code -1.
                Assembly asm = Assembly.Load(sqliteAssemblyName);
                DbMetadata sqliteDbMetadata = new DbMetadata
                {
                    AssemblyName = asm.FullName,
                    ConnectionType = asm.GetType("System.Data.SQLite.SQLiteConnection"),
                    CommandType = asm.GetType("System.Data.SQLite.SQLiteCommand"),
                    ParameterType = asm.GetType("System.Data.SQLite.SQLiteParameter"),
                    CommandBuilderType = asm.GetType("System.Data.SQLite.SQLiteCommandBuilder"),
                    ParameterDbType = asm.GetType("System.Data.SQLite.TypeAffinity"),
                    ParameterDbTypePropertyName = "DbType",
                    ParameterNamePrefix = "@",
                    ExceptionType = asm.GetType("System.Data.SQLite.SQLiteException"),
                    UseParameterNamePrefixInParameterCollection = true,
                    BindByName = true
                };

                DbProvider.RegisterDbMetadata("SQLite-1066", sqliteDbMetadata);
            }
            catch (Exception exc)
            {
                throw new ReviewerServerException(-1, "Error instantiating BatchValidationServiceModule - Problem configuring Quartz scheduler: " + exc.Message, exc);
            }

            sqLiteDBFileFullPath = PrepSqLiteDatabase(sqLiteDBLocation, sqLiteDBFileName);
            // For a prepared path dir/sched.sqlite this gives "Data
            // Source=dir/sched.sqlite;Version=3".
            String connectionString = String.Format("Data Source={0};Version={1}", sqLiteDBFileFullPath, 3);

            // True means the version table already existed or migration just succeeded; false
            // means migration was skipped or rolled back, and no scheduler is built.
            if (MigrateSQLiteSchedulerDatabase(sqliteAssemblyName, connectionString, sqLiteDBLocation, sqLiteDBFileName))
            {
                NameValueCollection sqLiteClusterAwareProps = GenerateSchedulerProperties(threadCount, threadPriority, "SQLite-1066", "SQLite-1066", connectionString, typeof(SQLiteDelegate).AssemblyQualifiedName);
                // Replaces the default JobStoreTX with the SQLite job store, which the nested
                // factory's scheduler queries for other active cluster members.
                sqLiteClusterAwareProps["quartz.jobStore.type"] = typeof(SQLiteJobStore).AssemblyQualifiedName;
                ISchedulerFactory sqLiteSchedulerFactory = new SQLiteSchedulerFactory(sqLiteClusterAwareProps);
                return sqLiteSchedulerFactory.GetScheduler();
            }
            else
            {
                throw new ReviewerServerException(
                    -1,
                    ESRI.ReviewerServer.Framework.ReviewerServerResources.SqliteSchedulerDatabaseNotUpdated);
            }
        }

        /// <summary>
        /// PostgreSQL uses the generic StdAdoDelegate and the stock factory; Npgsql types are
        /// resolved by name from the assembly the caller names.
        /// </summary>
        public static IScheduler GetPostgreSQLSchedulerInstance(
            String dbConnectionString, string npgsqlAssemblyName, 
            int threadCount, ThreadPriorityLevel threadPriority = ThreadPriorityLevel.Normal)
        {
            try
            {
                Assembly asm = Assembly.Load(npgsqlAssemblyName);
                DbMetadata pgDbMetadata = new DbMetadata
                {
                    AssemblyName = asm.FullName,
                    ConnectionType = asm.GetType("Npgsql.NpgsqlConnection"),
                    CommandType = asm.GetType("Npgsql.NpgsqlCommand"),
                    ParameterType = asm.GetType("Npgsql.NpgsqlParameter"),
                    CommandBuilderType = asm.GetType("Npgsql.NpgsqlCommandBuilder"),
                    ParameterDbType = asm.GetType("NpgsqlTypes.NpgsqlDbType"),
                    ParameterDbTypePropertyName = "NpgsqlDbType",
                    ParameterNamePrefix = "@",
                    ExceptionType = asm.GetType("Npgsql.NpgsqlException"),
                    UseParameterNamePrefixInParameterCollection = true,
                    BindByName = true
                };

                // Registered under "PostgreSQL", which is also the data source and provider name
                // passed below, so the provider entry resolves to this metadata.
                DbProvider.RegisterDbMetadata("PostgreSQL", pgDbMetadata);
            }
            catch (Exception exc)
            {
                throw new ReviewerServerException(-1, "Error instantiating BatchValidationServiceModule - Problem configuring Quartz scheduler: " + exc.Message, exc);
            }

            NameValueCollection pgClusterAwareProps = GenerateSchedulerProperties(threadCount, threadPriority, "PostgreSQL", "PostgreSQL", dbConnectionString, "Quartz.Impl.AdoJobStore.StdAdoDelegate, Quartz");

            // construct a scheduler factory
            ISchedulerFactory pgSchedulerFactory = new StdSchedulerFactory(pgClusterAwareProps);
            return pgSchedulerFactory.GetScheduler();
        }

        /// <summary>
        /// SQL Server and Oracle use provider names Quartz already knows ("SqlServer-20",
        /// "OracleODP-20"), so no metadata is registered first.
        /// </summary>
        public static IScheduler GetSqlServerSchedulerInstance(String dbConnectionString, int threadCount, ThreadPriorityLevel threadPriority = ThreadPriorityLevel.Normal)
        {
            NameValueCollection sqlServerClusterAwareProps = GenerateSchedulerProperties(
                threadCount, threadPriority, 
                "SQLServer", "SqlServer-20", dbConnectionString, typeof(SqlServerDelegate).AssemblyQualifiedName);

            // construct a scheduler factory 
            ISchedulerFactory sqlScheduler = new StdSchedulerFactory(sqlServerClusterAwareProps);
            return sqlScheduler.GetScheduler();
        }

        public static IScheduler GetOracleSchedulerInstance(String dbConnectionString, int threadCount, ThreadPriorityLevel threadPriority = ThreadPriorityLevel.Normal)
        {
            NameValueCollection oracleClusterAwareProps = GenerateSchedulerProperties(
                threadCount, threadPriority,
                "Oracle", "OracleODP-20", dbConnectionString, typeof(OracleDelegate).AssemblyQualifiedName);

            // construct a scheduler factory 
            ISchedulerFactory oracleScheduler = new StdSchedulerFactory(oracleClusterAwareProps);
            return oracleScheduler.GetScheduler();
        }

        /// <summary>
        /// Factory whose only change is to hand back a scheduler wrapper with a conditional Start.
        /// </summary>
        class SQLiteSchedulerFactory : StdSchedulerFactory
        {
            public SQLiteSchedulerFactory(NameValueCollection props) : base(props)
            {
            }

            protected override IScheduler Instantiate(QuartzSchedulerResources rsrcs, QuartzScheduler qs)
            {
                return new SQLiteStdScheduler(qs);
            }

            private class SQLiteStdScheduler : StdScheduler
            {
                public SQLiteStdScheduler(QuartzScheduler sched) : base(sched) { }

                /// <summary>
                /// Start is skipped outright, not deferred, when the SQLite job store reports any
                /// other active scheduler in the cluster; this scheduler then stays unstarted.
                /// </summary>
                public override void Start()
                {
                    if (GetCountOtherActiveSchedulersInCluster() == 0)
                    {
                        base.Start();
                    }
                }

                /// <summary>
                /// Reaches the job store through the private "sched" and "resources" fields by
                /// name; the cast relies on the job store type that GetSqLiteSchedulerInstance
                /// configures.
                /// </summary>
                private int GetCountOtherActiveSchedulersInCluster()
                {
                    QuartzScheduler sched = this.GetPrivateField<QuartzScheduler>("sched", true);
                    QuartzSchedulerResources resources = sched.GetPrivateField<QuartzSchedulerResources>("resources", false);
                    var jobStore = (SQLiteJobStore)resources.JobStore;
                    return jobStore.OtherActiveSchedulersInClusterCount();
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns null when the context has no "ILoggerModule" entry or it is another type;
        /// callers check for null before logging.
        /// </summary>
        private static ILoggerModule GetLoggerFromScheduler(IScheduler scheduler)
        {
            return scheduler.Context[typeof(ILoggerModule).Name] as ILoggerModule;
        }

        #region Helper methods

        /// <summary>
        /// The datasource name is used both as the job store's DataSource and as the key prefix.
        /// For example, "SQLServer" with provider "SqlServer-20" yields
        /// quartz.dataSource.SQLServer.provider = SqlServer-20. instanceId AUTO gives each
        /// clustered node a generated id. Times are milliseconds: 20 s idle wait, 10 s retry after
        /// a database failure, 60 s misfire threshold. Row locks through UpdateLockRowSemaphore
        /// coordinate the cluster.
        /// </summary>
        private static NameValueCollection GenerateSchedulerProperties(
            int threadCount,
            ThreadPriorityLevel threadPriority, 
            String datasource,
            String datasourceProvider,
            String connectionString,
            String driverDelegateType)
        {
            // Initialize the Scheduler Factory's default properties  
            NameValueCollection props = new NameValueCollection
            {
                ["quartz.scheduler.instanceId"] = "AUTO",
                ["quartz.scheduler.instanceName"] = "ReviewerServerScheduler",
                ["quartz.scheduler.idleWaitTime"] = 20000.ToString(),
                ["quartz.scheduler.dbFailureRetryInterval"] = 10000.ToString(),
                ["quartz.threadPool.type"] = typeof(SimpleThreadPool).AssemblyQualifiedName,
                ["quartz.threadPool.ThreadCount"] = threadCount.ToString(),
                ["quartz.threadPool.ThreadPriority"] = threadPriority.ToString(),
                ["quartz.jobStore.type"] = typeof(JobStoreTX).AssemblyQualifiedName,
                ["quartz.jobStore.MisfireThreshold"] = "60000",
                ["quartz.jobStore.Clustered"] = "true",
                ["quartz.jobStore.UseDBLocks"] = "true",
                ["quartz.jobStore.lockHandler.type"] = typeof(UpdateLockRowSemaphore).AssemblyQualifiedName,
                ["quartz.jobStore.DriverDelegateType"] = driverDelegateType,
                ["quartz.jobStore.DataSource"] = datasource,
                ["quartz.dataSource." + datasource + ".provider"] = datasourceProvider,
                ["quartz.dataSource." + datasource + ".connectionString"] = connectionString
            };

            return props;
        }

        /// <summary>
        /// Returns the full path of the database file and creates the directory if needed. The
        /// blank database embedded in this assembly is copied in only when no file exists yet, so
        /// an existing file is never overwritten. A name without an extension gets .sqlite, e.g.
        /// "scheduler" becomes "scheduler.sqlite", while "jobs.db" is kept. Any failure is wrapped
        /// in a ReviewerServerException naming the directory and file.
        /// </summary>
        private static String PrepSqLiteDatabase(String databasePath, String databaseFileName)
        {
            try
            {
                if (!Path.HasExtension(databaseFileName))
                {
                    databaseFileName = Path.ChangeExtension(databaseFileName, "sqlite");
                }

                String databaseFile = Path.Combine(databasePath, databaseFileName);
                if (!Directory.Exists(databasePath))
                {
                    Directory.CreateDirectory(databasePath);
                }

                if (!File.Exists(databaseFile))
                {
                    using (FileStream fsDatabaseFile = File.Create(databaseFile))
                    {
                        using (Stream streamBlankSqliteDB = Assembly.GetExecutingAssembly().GetManifestResourceStream(@"ESRI.ReviewerServer.BatchValidation.Engine.DB.reviewerserver.sqlite"))
                        {
                            CopyStream(streamBlankSqliteDB, fsDatabaseFile);
                            // The copy is compared byte by byte with the resource and, if
                            // different, copied once more from the start of both streams.
                            if (!AreContentsEqual(streamBlankSqliteDB, fsDatabaseFile))
                            {
                                streamBlankSqliteDB.Position = 0;
                                fsDatabaseFile.Position = 0;
                                CopyStream(streamBlankSqliteDB, fsDatabaseFile);
                            }

                            streamBlankSqliteDB.Close();
                        }
                        
                        fsDatabaseFile.Close();
                    }
                }

                return databaseFile;
            }
            catch(Exception exc)
            {
                throw new ReviewerServerException(-1, 
                    string.Format("Unable to create sqlite scheduler database at {0} using {1}", databasePath, databaseFileName), exc);
            }
        }

        /// <summary>
        /// Returns true without changes when the QRTZ_REVIEWERSERVER_VERSION table exists.
        /// Otherwise it copies the file to reviewer_temp.sqlite in the same directory, runs the
        /// embedded migration script as one command, and deletes the backup on success. If the
        /// script fails, the current file is replaced by the backup and false is returned. False is
        /// also returned when no backup could be made.
        /// </summary>
        public static bool MigrateSQLiteSchedulerDatabase(
            string assemblyName, 
            string connectionString, 
            string databasePath, 
            string databaseFileName)
        {
            // This stored procedure checks the current database for existing tables
            // If no tables are returned, migration is necessary.
            string storedProcedure = "SELECT name FROM sqlite_master WHERE type='table' " +
                "AND name = 'QRTZ_REVIEWERSERVER_VERSION'";

            Assembly asm = Assembly.Load(assemblyName);
            Type connectionType = asm.GetType("System.Data.SQLite.SQLiteConnection");
            Type cmdType = asm.GetType("System.Data.SQLite.SQLiteCommand");

            // Connection and command are created by reflection, so only the SQLite assembly the
            // caller names is needed at run time.
            var db = (IDbConnection)Activator.CreateInstance(connectionType, connectionString);
            db.Open(); 
            var cmd = (IDbCommand)Activator.CreateInstance(cmdType, storedProcedure, db);
            var reader = cmd.ExecuteReader(); 

            try
            {
                while (reader.Read())
                {
                    // Any returned row means the version table exists.
                    if (reader.FieldCount > 0)
                    {
                        return true;
                    }
                }

            }
            catch (Exception e)
            {
                throw new ReviewerServerException(
                    -1,
                    ESRI.ReviewerServer.Framework.ReviewerServerResources.UnableToGetSchedulerDatabaseConnection,
                    e);
            }
            finally
            {
                reader.Close();
            }

            // Fixed backup name; if such a file is already present, the non-overwriting copy in
            // CreateSchedulerBackup fails and migration is skipped.
            string backupFileName = "reviewer_temp.sqlite";
            // The backup looks for databaseFileName as named when it has an extension, otherwise
            // plus ".sqlite", matching the name used when the database was prepared.
            if (CreateSchedulerBackup(databasePath, databaseFileName, backupFileName))
            {
                IDbCommand schemaCommand = db.CreateCommand();
                Assembly assembly = Assembly.GetExecutingAssembly();

                string migrationScript = "";

                try
                {
                    // Open a stream to the resource file. Grab the script contents 
                    using (Stream sqlFile = assembly.GetManifestResourceStream(@"ESRI.ReviewerServer.BatchValidation.Engine.DB.migration_sqlite.sql"))
                    {
                        // Open a file reader and read the contents
                        using (StreamReader scriptReader = new StreamReader(sqlFile))
                        {
                            migrationScript = scriptReader.ReadToEnd();
                        }
                    }

                    // The whole script is sent as a single command text.
                    schemaCommand.CommandText = migrationScript;
                    schemaCommand.ExecuteNonQuery();
                    File.Delete(Path.Combine(databasePath, backupFileName));
                    return true;
                }
                catch (Exception)
                {
                    // Closed before the file swap so the database file can be deleted and
                    // replaced.
                    db.Close();
                    string dbToDelete = Path.Combine(databasePath, Path.HasExtension(databaseFileName) ? databaseFileName : databaseFileName + ".sqlite");
                    string dbToRestore = Path.Combine(databasePath, backupFileName);
                    if (File.Exists(dbToDelete) && File.Exists(dbToRestore))
                        File.Delete(dbToDelete);
                    File.Move(dbToRestore, dbToDelete);
                    return false;
                }
                finally
                {
                    db.Close();
                }
            }
            return false;
        }

        /// <summary>
        /// Copies the database file, named as PrepSqLiteDatabase names it, to backupFileName in the
        /// same directory without overwriting. Returns false when the source is missing or the copy
        /// throws, e.g. when the backup already exists, and never throws itself.
        /// </summary>
        public static bool CreateSchedulerBackup(
            string databasePath,
            string databaseName,
            string backupFileName)
        {
            string dbToCopy = Path.Combine(databasePath, Path.HasExtension(databaseName) ? databaseName : databaseName + ".sqlite");
            string destinationDb = Path.Combine(databasePath, backupFileName);

            try
            {
                if (File.Exists(dbToCopy))
                {
                    File.Copy(dbToCopy, destinationDb);
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true only when a QRTZ_REVIEWERSERVER_VERSION user table exists in the SQL Server
        /// database. A failure to connect or query returns false rather than throwing, so an
        /// unreachable database looks the same as an unmigrated one.
        /// </summary>
        public static bool CheckSQLSchedulerDatabase(string connectionString)
        {
            // This stored procedure checks the current database for existing tables
            // If no tables are returned, migration is necessary.
            string storedProcedure = "SELECT NAME FROM sysobjects WHERE xtype = 'U' " +
                "AND name = 'QRTZ_REVIEWERSERVER_VERSION'";

            SqlConnection db = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand(storedProcedure, db);
            SqlDataReader reader = null;

            try
            {
                db.Open();
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Reached only after a row was read, so this returns true.
                    return reader.HasRows;
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Rewinds both streams first, so the whole input is written over the output from its
        /// start, 4096 bytes at a time.
        /// </summary>
        private static void CopyStream(Stream input, Stream output)
        {
            input.Position = 0; output.Position = 0;
            byte[] buffer = new byte[4096];
            int bytesRead;
            while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, bytesRead);
            }
        }

        /// <summary>
        /// Rewinds both streams and reads them in step, 4096 bytes at a time. Any difference in
        /// block length or buffer contents returns false; true comes only when both reach end of
        /// stream together.
        /// </summary>
        private static bool AreContentsEqual(Stream s1, Stream s2)
        {
            s1.Position = 0; s2.Position = 0;
            byte[] buffer1 = new byte[4096];
            byte[] buffer2 = new byte[4096];
            int bytesRead;
            do
            {
                bytesRead = s1.Read(buffer1, 0, 4096);
                int bytesRead2 = s2.Read(buffer2, 0, 4096);
                if (bytesRead != bytesRead2 || !buffer1.SequenceEqual(buffer2))
                    return false;
            } while (bytesRead > 0);
            return true;
        }

        #endregion

        #region Quartz job methods

        /// <summary>
        /// Adds a non-durable job without recovery, bound to the given trigger. If scheduling
        /// throws, the job key is looked up. When another process already stored the job, the error
        /// is logged and swallowed; otherwise the original exception is rethrown unchanged.
        /// </summary>
        internal static void SaveScheduleJob(IScheduler scheduler,
            ITrigger trigger, 
            string sGroupName,
            string sJobName,
            Type jobType,
            ILoggerModule logger)
        {
            try
            {
                IJobDetail job = JobBuilder.Create(jobType)
                    .WithIdentity(sJobName, sGroupName)
                    .StoreDurably(false)
                    .RequestRecovery(false)
                    .Build();

                scheduler.ScheduleJob(job, trigger);
                if (logger != null)
                    logger.Log(ReviewerLogLevel.Verbose, "Scheduled job: " + sJobName);
            }
            catch
            {
                if (logger != null)
                    logger.Log(ReviewerLogLevel.Verbose, "Scheduled job controlled exception: " + sJobName);
                if (scheduler.GetJobDetail(new JobKey(sJobName, sGroupName)) == null)
                    throw;
                else if (logger != null)
                {
                    String logMsg = String.Format("Info instantiating BatchValidationServiceModule - Quartz '{0} {1}' could not be added by this process, but was added by another process", sGroupName, sJobName);
                    logger.Log(ReviewerLogLevel.Verbose, logMsg);
                }
            }
        }

        /// <summary>
        /// Replaces the monitor job so its trigger uses the current GpJobPollingIntervalSeconds,
        /// starting now and repeating forever; with the default of 90 it fires every 90 seconds. If
        /// an existing job cannot be deleted, the stored job and its old trigger are kept and
        /// nothing is added.
        /// </summary>
        internal static void AddMonitoringJob(IScheduler scheduler)
        {
            ILoggerModule logger = GetLoggerFromScheduler(scheduler);
            ITrigger monitorTrigger = TriggerBuilder.Create()
                .WithIdentity("monitorJobTrigger", Quartz_GroupName_MaintenanceJobs)
                .StartAt(DateTimeOffset.UtcNow)
                .WithSchedule(SimpleScheduleBuilder.RepeatSecondlyForever(GpJobPollingIntervalSeconds))
                .Build();

            if (scheduler.GetJobDetail(new JobKey("monitorJob", Quartz_GroupName_MaintenanceJobs)) != null)
            {
                if (!scheduler.DeleteJob(new JobKey("monitorJob", Quartz_GroupName_MaintenanceJobs)))
                {
                    if (logger != null)
                    {
                        String logMsg = String.Format("Info instantiating BatchValidationServiceModule - Quartz '{0} {1}' could not be deleted by this process, system will use the current job record", Quartz_GroupName_MaintenanceJobs, "monitorJob");
                        logger.Log(ReviewerLogLevel.Infomation, logMsg);
                    }
                    return;
                }
                else if (logger != null)
                {
                    logger.Log(ReviewerLogLevel.Infomation, "Deleted MonitoringJob");
                }
                // Both branches add the job; they differ only in the delete attempt and its
                // logging.
                SaveScheduleJob(scheduler, monitorTrigger, Quartz_GroupName_MaintenanceJobs, "monitorJob", typeof(MonitorQuartzJobImpl), logger);
            }
            else
            {
                SaveScheduleJob(scheduler, monitorTrigger, Quartz_GroupName_MaintenanceJobs, "monitorJob", typeof(MonitorQuartzJobImpl), logger);
            }
        }

        /// <summary>
        /// Same replace-or-keep logic as AddMonitoringJob, for the cleanup job, repeating every
        /// CleanupJobIntervalMinutes (one minute by default).
        /// </summary>
        internal static void AddDbCleanupJob(IScheduler scheduler)
        {
            ILoggerModule logger = GetLoggerFromScheduler(scheduler);
            ITrigger dbCleanupTrigger = TriggerBuilder.Create()
                .WithIdentity("dbCleanupJobTrigger", Quartz_GroupName_MaintenanceJobs)
                .StartAt(DateTimeOffset.UtcNow)
                .WithSchedule(SimpleScheduleBuilder.RepeatMinutelyForever(CleanupJobIntervalMinutes))
                .Build();

            if (scheduler.GetJobDetail(new JobKey("dbCleanupJob", Quartz_GroupName_MaintenanceJobs)) != null)
            {
                if (!scheduler.DeleteJob(new JobKey("dbCleanupJob", Quartz_GroupName_MaintenanceJobs)))
                {
                    if (logger != null)
                    {
                        String logMsg = String.Format("Info instantiating BatchValidationServiceModule - Quartz '{0} {1}' could not be deleted by this process, system will use the current job record", Quartz_GroupName_MaintenanceJobs, "dbCleanupJob");
                        logger.Log(ReviewerLogLevel.Infomation, logMsg);
                    }
                    return;
                }
                else if (logger != null)
                {
                    logger.Log(ReviewerLogLevel.Infomation, "Deleted CleanupJob");
                }
                SaveScheduleJob(scheduler, dbCleanupTrigger, Quartz_GroupName_MaintenanceJobs, "dbCleanupJob", typeof(CleanupQuartzJobImpl), logger);
            }
            else
            {
                SaveScheduleJob(scheduler, dbCleanupTrigger, Quartz_GroupName_MaintenanceJobs, "dbCleanupJob", typeof(CleanupQuartzJobImpl), logger);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Group shared by both maintenance jobs and their triggers.
        /// </summary>
        private const String Quartz_GroupName_MaintenanceJobs = "MaintenanceJobsGroup";

        public static int CleanupAdHocJobMaxAgeHours { get; set; }
        public static int CleanupJobMaxAgeHours { get; set; }
        public static int CleanupStaleAdHocJobMaxAgeHours { get; set; }
        public static int CleanupStaleJobMaxAgeHours { get; set; }
        /// <summary>
        /// The two interval properties are read when the maintenance triggers are built, so they
        /// must be set before AddMonitoringJob or AddDbCleanupJob to take effect.
        /// </summary>
        public static int GpJobPollingIntervalSeconds { get; set; }
        public static int CleanupJobIntervalMinutes { get; set; }
        
        /// <summary>
        /// Defaults: 24 hours for ad hoc jobs, 168 hours (seven days) for other jobs, polling every
        /// 90 seconds, and cleanup every minute.
        /// </summary>
        static QuartzHelper()
        {
            GpJobPollingIntervalSeconds = 90;
            CleanupJobIntervalMinutes = 1;
            CleanupAdHocJobMaxAgeHours = 24;
            CleanupJobMaxAgeHours = 168;
            CleanupStaleAdHocJobMaxAgeHours = 24;
            CleanupStaleJobMaxAgeHours = 168;
        }

        #endregion
    }
}
