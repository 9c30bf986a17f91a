/*
 * Tests the batch validation module against a running Quartz scheduler and a local HTTP GP
 * service. Each test builds its own uniquely named scheduler, puts the logger, GP URL and
 * workspace into its context, starts it, and wraps it in BatchValidationServiceModule. Ad hoc jobs
 * go in through ExecuteJob and scheduled jobs through ScheduleNewJob, and tests read them back
 * from the scheduler's job details with Stored. Jobs run on scheduler threads, so tests poll with
 * WaitUntil instead of asserting straight after a call. The monitor and cleanup jobs are scheduled
 * by hand only in the tests that need them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using ESRI.ReviewerServer.Framework.Engine.BatchValidation;
using Quartz;
using Quartz.Impl;
using Quartz.Impl.AdoJobStore;
using Xunit;

namespace ESRI.ReviewerServer.BatchValidation.Engine.Tests
{
    /// <summary>
    /// Drives the batch validation module the way the server object does after Configure: a
    /// started scheduler whose context holds the logger, the GP service URL and the reviewer
    /// workspace, with the GP service stand-in on 127.0.0.1.
    /// </summary>
    public class BatchValidationJobsTests : IDisposable
    {
        /// <summary>
        /// Group names under which the scheduler keeps ad hoc and scheduled jobs. Stored must be
        /// given the matching group to find a job.
        /// </summary>
        private const string Adhoc = "AdhocBatchValidationGroup";
        private const string Scheduled = "ScheduledBatchValidationGroup";

        /// <summary>
        /// A new local GP service per test instance, each on its own port, so its Submitted and
        /// Cancelled lists start empty for every test.
        /// </summary>
        private readonly GpServiceStandIn gp = new GpServiceStandIn();
        private readonly TestLogger logger = new TestLogger();
        private readonly IScheduler scheduler;
        private readonly BatchValidationServiceModule module;

        public BatchValidationJobsTests()
        {
            // StdSchedulerFactory hands back an existing scheduler that has the same instance
            // name, so a new name per test keeps the schedulers apart. An idleWaitTime of 1000 ms
            // limits how long an idle scheduler waits before looking for due triggers again. Two
            // threads let a GP job and the monitor run at the same time. A MisfireThreshold of
            // 60000 ms lets a trigger that is late by up to a minute still count as on time.
            var props = new NameValueCollection
            {
                ["quartz.scheduler.instanceName"] = "ReviewerServerScheduler-" + Guid.NewGuid().ToString("N"),
                ["quartz.scheduler.instanceId"] = "AUTO",
                ["quartz.scheduler.idleWaitTime"] = "1000",
                ["quartz.threadPool.ThreadCount"] = "2",
                ["quartz.jobStore.type"] = typeof(JobStoreTX).AssemblyQualifiedName,
                ["quartz.jobStore.MisfireThreshold"] = "60000"
            };
            scheduler = new StdSchedulerFactory(props).GetScheduler();
            // The context entries are set before Start, so they are already in place when the
            // first job fires.
            scheduler.Context[typeof(ILoggerModule).Name] = logger;
            scheduler.Context["GPServiceURL"] = gp.Url;
            scheduler.Context["ReviewerWorkspace"] = "/data/reviewer.gdb";
            scheduler.Start();
            // The module wraps the same scheduler that the tests query directly, so its job ids
            // and the tests' lookups refer to the same stored jobs.
            module = new BatchValidationServiceModule(scheduler, logger, null);
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test. The module is disposed first, then the HTTP
            // listener is stopped.
            module.Dispose();
            gp.Dispose();
        }

        private static BatchValidationJob NewJob(string type, BatchValidationSchedule schedule = null)
        {
            // Builds a job with fixed settings: the file name, contents and session that the GP
            // submission tests look for. The schedule defaults to null, which ExecuteJob requires.
            return new BatchValidationJob
            {
                Title = "Nightly checks",
                CreatedBy = "tester",
                Type = type,
                Schedule = schedule,
                Settings = new BatchValidationSettings
                {
                    BatchJobFileContents = "<BatchJob/>",
                    BatchJobFileName = "roads.rbj",
                    SessionId = "Session 1 : Nightly",
                    UserName = "tester"
                }
            };
        }

        private BatchValidationJob Stored(Guid id, string group)
        {
            // Returns null while the job is not stored, so the WaitUntil lambdas use ?. and can
            // start polling before the scheduler has saved anything.
            var detail = scheduler.GetJobDetail(new JobKey(id.ToString(), group));
            return detail == null ? null : detail.GetBatchValidationJob();
        }

        private static void WaitUntil(Func<bool> condition)
        {
            // Checks the condition first, so one that already holds returns at once. Otherwise it
            // checks every 50 ms and fails the test once 15 seconds pass.
            var end = DateTime.UtcNow.AddSeconds(15);
            while (!condition())
            {
                Assert.True(DateTime.UtcNow < end, "condition not reached in time");
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void ExecuteJob_RunsOnTheSchedulerAndSubmitsTheBatchJobToTheGpService()
        {
            var job = NewJob("adhoc");

            Assert.True(module.ExecuteJob(job));
            // ExecuteJob returns before anything reaches the GP service. This wait ensures a
            // scheduler thread has submitted the job and stored the GP job id.
            WaitUntil(() => Stored(job.Id, Adhoc)?.ExecutionDetails?.GPJobId != null);

            var stored = Stored(job.Id, Adhoc);
            Assert.Contains(job.Id, module.AdhocJobIds);
            // No monitor is running, so right after submission the job stays Running and its
            // execution stays Pending.
            Assert.Equal(BatchValidationStatus.Running, stored.Status);
            Assert.Equal(BatchValidationExecutionStatus.Pending, stored.ExecutionDetails.Status);
            Assert.Equal(gp.Url, stored.ExecutionDetails.GPUrl);
            // Single() also checks that exactly one submission was made. The form fields carry the
            // batch file name and contents from the settings, and the workspace from the scheduler
            // context.
            var submitted = gp.Submitted.Single();
            Assert.Equal("roads.rbj", submitted["Batch_Job_File_Name"]);
            Assert.Equal("<BatchJob/>", submitted["Batch_Job_File"]);
            Assert.Equal("/data/reviewer.gdb", submitted["Reviewer_Workspace"]);
        }

        // What QuartzHelper.AddMonitoringJob schedules, at a one-second polling interval.
        private void StartMonitor()
        {
            // Fixed job and trigger names in the maintenance group. Each test calls this at most
            // once, since Quartz refuses a second job stored under the same key.
            scheduler.ScheduleJob(
                JobBuilder.Create<MonitorQuartzJobImpl>().WithIdentity("monitorJob", "MaintenanceJobsGroup").Build(),
                TriggerBuilder.Create().WithIdentity("monitorJobTrigger", "MaintenanceJobsGroup").StartAt(DateTimeOffset.UtcNow)
                    .WithSchedule(SimpleScheduleBuilder.RepeatSecondlyForever(1)).Build());
        }

        [Fact]
        public void MonitorJob_PollsTheGpJobAndRecordsTheBatchRun()
        {
            var job = NewJob("adhoc");
            module.ExecuteJob(job);
            // The default GP status is succeeded, so the first poll after StartMonitor is expected
            // to complete the job.
            WaitUntil(() => Stored(job.Id, Adhoc)?.ExecutionDetails?.GPJobId != null);
            var gpJobId = Stored(job.Id, Adhoc).ExecutionDetails.GPJobId;

            StartMonitor();

            WaitUntil(() => Stored(job.Id, Adhoc).ExecutionDetails.Status == BatchValidationExecutionStatus.Success);
            var stored = Stored(job.Id, Adhoc);
            Assert.Equal(BatchValidationStatus.Completed, stored.Status);
            // The GP service's batch run id is the GP job id in braces; for example, job id "jabc"
            // yields "{jabc}". It should be stored both on the execution and in BatchRunIds.
            Assert.Equal(gp.BatchRunIdOf(gpJobId), stored.ExecutionDetails.BatchRunId);
            Assert.Contains(gp.BatchRunIdOf(gpJobId), stored.BatchRunIds);
            Assert.NotNull(stored.ExecutionDetails.FinishTimeUtc);
        }

        [Fact]
        public void CancelJobExecution_CancelsTheQueuedGpJob()
        {
            // The GP job stays waiting and no monitor runs, so the cancel below acts on a job that
            // is still Pending locally.
            gp.StatusOfNewJobs = "esriJobWaiting";
            var job = NewJob("adhoc");
            module.ExecuteJob(job);
            WaitUntil(() => Stored(job.Id, Adhoc)?.ExecutionDetails?.GPJobId != null);
            var gpJobId = Stored(job.Id, Adhoc).ExecutionDetails.GPJobId;

            // Cancellation is expected to finish within the call: the GP cancel list and the
            // stored state are checked without waiting. The job goes back to Ready, and the GP
            // status at cancel time is kept in the messages.
            Assert.True(module.CancelJobExecution(job.Id));

            Assert.Equal(new[] { gpJobId }, gp.Cancelled);
            var stored = Stored(job.Id, Adhoc);
            Assert.Equal(BatchValidationExecutionStatus.Cancelled, stored.ExecutionDetails.Status);
            Assert.Equal(BatchValidationStatus.Ready, stored.Status);
            Assert.Contains("esriJobWaiting", stored.ExecutionDetails.Messages);
        }

        [Fact]
        public void MonitorJob_KeepsPollingAnExecutingGpJob_WhichStaysCancellable()
        {
            gp.StatusOfNewJobs = "esriJobExecuting";
            var job = NewJob("adhoc");
            module.ExecuteJob(job);
            WaitUntil(() => Stored(job.Id, Adhoc)?.ExecutionDetails?.GPJobId != null);
            StartMonitor();

            WaitUntil(() => Stored(job.Id, Adhoc).ExecutionDetails.Status == BatchValidationExecutionStatus.Executing);
            // The GP job never finishes, so this sleep spans at least one more one-second monitor
            // poll. After it, the job must still be Running with no finish time, and cancelling
            // must still work.
            Thread.Sleep(1500);
            var stored = Stored(job.Id, Adhoc);
            Assert.Equal(BatchValidationStatus.Running, stored.Status);
            Assert.Null(stored.ExecutionDetails.FinishTimeUtc);

            Assert.True(module.CancelJobExecution(job.Id));
            Assert.Equal(BatchValidationExecutionStatus.Cancelled, Stored(job.Id, Adhoc).ExecutionDetails.Status);
        }

        [Fact]
        public void CancelJobExecution_OfAJobThatIsNotRunning_IsRefused()
        {
            // A scheduled job that has not fired has no GP job, so cancelling it throws and the GP
            // service receives no cancel.
            var job = NewJob("scheduled", new BatchValidationSchedule("0 0 3 * * ?"));
            module.ScheduleNewJob(job);

            Assert.Throws<ReviewerServerException>(() => module.CancelJobExecution(job.Id));
            Assert.Empty(gp.Cancelled);
        }

        [Fact]
        public void ReadUserConfiguration_TakesTheExtensionsDefaults_AndNamesTheKeyAndCauseOfABadValue()
        {
            // DataReviewerServer's default properties, as the server hands them over.
            var configuration = new Dictionary<string, string>
            {
                ["gpServiceURL"] = gp.Url, ["reviewerWorkspace"] = "/data/reviewer.gdb", ["deploymentType"] = "SingleMachine",
                ["dbType"] = "Local", ["dbConnectionString"] = "", ["rdbms"] = ""
            };
            // The first call accepts the default values. The second replaces the URL with a bare
            // task name and expects the exception message to name the module, the key and the
            // reason.
            module.ReadUserConfiguration(configuration);

            configuration["gpServiceURL"] = "ExecuteBatchJob";
            var error = Assert.Throws<ReviewerServerException>(() => module.ReadUserConfiguration(configuration));
            Assert.Contains("BatchValidation", error.Message);
            Assert.Contains("gpServiceURL", error.Message);
            Assert.Contains("URL is invalid", error.Message);
        }

        [Fact]
        public void ScheduleNewJob_StoresTheJobWithACronTriggerInUtc()
        {
            // Quartz cron fields are seconds, minutes, hours, day of month, month and day of week,
            // so "0 0 3 * * ?" fires daily at 03:00:00. The asserts expect that time in UTC and a
            // next fire within one day.
            var job = NewJob("scheduled", new BatchValidationSchedule("0 0 3 * * ?"));

            Assert.True(module.ScheduleNewJob(job));

            Assert.Contains(job.Id, module.ScheduledJobIds);
            var trigger = scheduler.GetTriggersOfJob(new JobKey(job.Id.ToString(), Scheduled)).Single();
            var next = trigger.GetNextFireTimeUtc().Value;
            Assert.Equal(new TimeSpan(3, 0, 0), next.UtcDateTime.TimeOfDay);
            Assert.InRange(next - DateTimeOffset.UtcNow, TimeSpan.Zero, TimeSpan.FromDays(1));
            Assert.Equal("roads.rbj", module.GetJobInfo(job.Id).Settings.BatchJobFileName);
        }

        [Fact]
        public void ScheduledJob_FiresWhenDueAndSubmitsToTheGpService()
        {
            var at = DateTime.UtcNow.AddSeconds(2);
            // A one-off cron with a year field two seconds ahead. For example, 12:00:05 on day d
            // of month m in year y gives "5 0 12 d m ? y". Having no later fire time, the trigger
            // is removed after firing once, which the last assert checks.
            var job = NewJob("scheduled", new BatchValidationSchedule(string.Format("{0} {1} {2} {3} {4} ? {5}", at.Second, at.Minute, at.Hour, at.Day, at.Month, at.Year)));

            Assert.True(module.ScheduleNewJob(job));

            WaitUntil(() => Stored(job.Id, Scheduled)?.ExecutionDetails?.GPJobId != null);
            Assert.Equal("Session 1 : Nightly", gp.Submitted.Single()["Session"]);
            Assert.Empty(scheduler.GetTriggersOfJob(new JobKey(job.Id.ToString(), Scheduled)));
        }

        [Fact]
        public void PauseAndResumeJobSchedule_DisableAndEnableTheTrigger()
        {
            var job = NewJob("scheduled", new BatchValidationSchedule("0 0 3 * * ?"));
            module.ScheduleNewJob(job);

            // Pausing is expected to show as Disabled in the job's status. Resuming brings back
            // Scheduled and puts the trigger in the Normal state again.
            module.PauseJobSchedule(job.Id);
            Assert.Equal(BatchValidationStatus.Disabled, module.GetJobInfo(job.Id).Status);

            module.ResumeJobSchedule(job.Id);
            Assert.Equal(BatchValidationStatus.Scheduled, module.GetJobInfo(job.Id).Status);
            var trigger = scheduler.GetTriggersOfJob(new JobKey(job.Id.ToString(), Scheduled)).Single();
            Assert.Equal(TriggerState.Normal, scheduler.GetTriggerState(trigger.Key));
        }

        [Fact]
        public void EditScheduledJob_ReplacesScheduleAndSettings()
        {
            var job = NewJob("scheduled", new BatchValidationSchedule("0 0 3 * * ?"));
            module.ScheduleNewJob(job);

            // "0 30 4 ? * MON" fires on Mondays at 04:30:00. The "?" in day of month is needed
            // because day of week is given, the rule the rejected "0 0 3 * * MON" case breaks.
            Assert.True(module.EditScheduledJobSchedule(job.Id, new BatchValidationSchedule("0 30 4 ? * MON")));
            Assert.True(module.EditScheduledJobSettings(job.Id, new BatchValidationSettings { BatchJobFileName = "rivers.rbj", BatchJobFileContents = "<BatchJob/>" }));

            var trigger = scheduler.GetTriggersOfJob(new JobKey(job.Id.ToString(), Scheduled)).Single();
            var next = trigger.GetNextFireTimeUtc().Value.UtcDateTime;
            Assert.Equal(DayOfWeek.Monday, next.DayOfWeek);
            Assert.Equal(new TimeSpan(4, 30, 0), next.TimeOfDay);
            var info = module.GetJobInfo(job.Id);
            Assert.Equal("0 30 4 ? * MON", info.Schedule.CronString);
            Assert.Equal("rivers.rbj", info.Settings.BatchJobFileName);
        }

        [Fact]
        public void DeleteScheduledJob_RemovesJobAndTrigger()
        {
            var job = NewJob("scheduled", new BatchValidationSchedule("0 0 3 * * ?"));
            module.ScheduleNewJob(job);

            Assert.True(module.DeleteScheduledJob(job.Id));

            Assert.DoesNotContain(job.Id, module.ScheduledJobIds);
            Assert.Empty(scheduler.GetTriggersOfJob(new JobKey(job.Id.ToString(), Scheduled)));
            // The first delete removed the job, so a second delete of the same id throws instead
            // of quietly succeeding.
            Assert.Throws<ReviewerServerException>(() => module.DeleteScheduledJob(job.Id));
        }

        [Fact]
        public void GetJobInfo_OfAnUnknownJob_NamesItsId()
        {
            var id = Guid.NewGuid();
            var error = Assert.Throws<ReviewerServerException>(() => module.GetJobInfo(id));
            // String concatenation calls Guid.ToString(), so the expected text holds the id in its
            // default hyphenated form.
            Assert.Equal("Unable to find job " + id + " in the Job Container", error.Message);
        }

        [Theory]
        [InlineData("0 0 3 * *")]          // too few fields
        [InlineData("0 0 3 * * MON")]      // day of month and day of week both given
        [InlineData("0 0 3 ? L *")]        // "L" as the month
        [InlineData("0 */10 * * * ?")]     // runs more often than every 15 minutes
        public void ScheduleNewJob_RejectsSchedulesTheModuleDoesNotAllow(string cron)
        {
            var job = NewJob("scheduled", new BatchValidationSchedule(cron));

            // Each rejected schedule is expected to throw before anything is stored, which the
            // empty ScheduledJobIds confirms.
            Assert.Throws<ArgumentException>(() => module.ScheduleNewJob(job));
            Assert.Empty(module.ScheduledJobIds);
        }

        [Fact]
        public void ExecuteJob_RejectsAJobWithASchedule()
        {
            var job = NewJob("adhoc", new BatchValidationSchedule("0 0 3 * * ?"));

            Assert.Throws<ArgumentException>(() => module.ExecuteJob(job));
            Assert.Empty(module.AdhocJobIds);
        }

        [Fact]
        public void GetQuartzTrigger_EndsAfterTheMaximumNumberOfExecutions()
        {
            // "0 0 * * * ?" fires at the top of every hour. With three executions allowed, the
            // last fire is three hours past the start of the current hour: from 10:20 the fires
            // are 11:00, 12:00 and 13:00. The end time is 30 seconds after that last fire.
            var schedule = new BatchValidationSchedule("0 0 * * * ?") { MaxNumberOfExecutions = 3 };

            var trigger = schedule.GetQuartzTrigger("t", "g");

            var now = DateTimeOffset.UtcNow;
            var thirdHour = new DateTimeOffset(now.Year, now.Month, now.Day, now.Hour, 0, 0, TimeSpan.Zero).AddHours(3);
            Assert.Equal(thirdHour.AddSeconds(30), trigger.EndTimeUtc);
            Assert.Equal(thirdHour, trigger.FinalFireTimeUtc);
        }

        [Fact]
        public void CleanupJob_DeletesFinishedJobsOlderThanTheMaximumAge()
        {
            // A static setting shared by every test in the process. The job that finished 25 hours
            // ago is past the 24-hour limit, and the one from 1 hour ago is not.
            QuartzHelper.CleanupAdHocJobMaxAgeHours = 24;
            var old = StoreFinishedAdhocJob(DateTime.UtcNow.AddHours(-25));
            var recent = StoreFinishedAdhocJob(DateTime.UtcNow.AddHours(-1));

            // What QuartzHelper.AddDbCleanupJob schedules.
            scheduler.ScheduleJob(
                JobBuilder.Create<CleanupQuartzJobImpl>().WithIdentity("dbCleanupJob", "MaintenanceJobsGroup").Build(),
                TriggerBuilder.Create().WithIdentity("dbCleanupJobTrigger", "MaintenanceJobsGroup").StartAt(DateTimeOffset.UtcNow)
                    .WithSchedule(SimpleScheduleBuilder.RepeatMinutelyForever(1)).Build());

            // The cleanup trigger first fires immediately, so the old job should go within one
            // run, and the recent job must survive that run.
            WaitUntil(() => !module.AdhocJobIds.Contains(old));
            Assert.Contains(recent, module.AdhocJobIds);
        }

        [Fact]
        public void CleanupJob_DeletesAdhocJobsThatNeverRan()
        {
            QuartzHelper.CleanupStaleAdHocJobMaxAgeHours = 24;
            // DoCleanup is called directly here rather than through a trigger, so the result can
            // be checked at once.
            var cleanup = new CleanupQuartzJobImpl();
            var neverRan = NewJob("adhoc");
            var detail = JobBuilder.Create<ExecuteGPQuartzJobImpl>().WithIdentity(neverRan.Id.ToString(), Adhoc).StoreDurably().Build();
            detail.StoreBatchValidationJob(neverRan);
            // A creation date 30 hours back, with no execution details, makes the job a never-run
            // job older than the 24-hour stale limit.
            detail.JobDataMap["Job_creationDateUtc"] = DateTime.UtcNow.AddHours(-30);
            scheduler.AddJob(detail, true);

            Assert.True(cleanup.DoCleanup(scheduler, scheduler.GetJobDetail(detail.Key), true));
            Assert.Null(scheduler.GetJobDetail(detail.Key));
        }

        [Fact]
        public void CleanupJob_KeepsAdhocJobsThatNeverRanWhenStaleCleanupIsDisabled()
        {
            // -1 turns off stale cleanup for this test. The finally block restores 24, because the
            // setting is static and would otherwise carry over to later tests.
            QuartzHelper.CleanupStaleAdHocJobMaxAgeHours = -1;
            try
            {
                var neverRan = NewJob("adhoc");
                var detail = JobBuilder.Create<ExecuteGPQuartzJobImpl>().WithIdentity(neverRan.Id.ToString(), Adhoc).StoreDurably().Build();
                detail.StoreBatchValidationJob(neverRan);
                scheduler.AddJob(detail, true);

                // No creation date is set here, and with stale cleanup off, DoCleanup is expected
                // to report that it did nothing and to leave the job stored.
                Assert.False(new CleanupQuartzJobImpl().DoCleanup(scheduler, scheduler.GetJobDetail(detail.Key), true));
                Assert.NotNull(scheduler.GetJobDetail(detail.Key));
            }
            finally
            {
                QuartzHelper.CleanupStaleAdHocJobMaxAgeHours = 24;
            }
        }

        private Guid StoreFinishedAdhocJob(DateTime finishedUtc)
        {
            var job = NewJob("adhoc");
            job.Status = BatchValidationStatus.Completed;
            job.ExecutionDetails = new BatchValidationExecution
            {
                GPUrl = gp.Url,
                GPJobId = "jdone",
                Status = BatchValidationExecutionStatus.Success,
                StartTimeUtc = finishedUtc.AddMinutes(-5),
                FinishTimeUtc = finishedUtc
            };
            // Adds the job straight to the scheduler without a trigger, bypassing ExecuteJob, so
            // it never runs. StoreDurably is required because Quartz refuses to add a non-durable
            // job that has no trigger.
            var detail = JobBuilder.Create<ExecuteGPQuartzJobImpl>().WithIdentity(job.Id.ToString(), Adhoc).StoreDurably().Build();
            detail.StoreBatchValidationJob(job);
            scheduler.AddJob(detail, true);
            return job.Id;
        }
    }
}
