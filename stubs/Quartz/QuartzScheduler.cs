// Stands in for the job scheduling library's (2.x API) Quartz.Core.QuartzScheduler: the
// scheduler thread that fires due triggers and runs their jobs on the thread pool.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Quartz.Impl.Matchers;
using Quartz.Impl.Triggers;

namespace Quartz.Core
{
    public class QuartzScheduler
    {
        private readonly QuartzSchedulerResources resources;
        private readonly object signal = new object();
        private readonly SchedulerContext context = new SchedulerContext();
        private Thread schedulerThread;
        private volatile bool halted;
        private volatile bool paused = true;
        private bool started;
        private bool shutdown;
        private int runningJobs;

        public QuartzScheduler(QuartzSchedulerResources resources)
        {
            this.resources = resources;
        }

        public string SchedulerName { get { return resources.Name; } }
        public string SchedulerInstanceId { get { return resources.InstanceId; } }
        public SchedulerContext SchedulerContext { get { return context; } }
        public bool IsStarted { get { return started && !shutdown; } }
        public bool InStandbyMode { get { return paused; } }
        public bool IsShutdown { get { return shutdown; } }

        public void Start()
        {
            if (shutdown) throw new SchedulerException("The Scheduler cannot be restarted after Shutdown() has been called.");
            if (schedulerThread == null)
            {
                // In this stub, the job store and the thread pool are initialized on the first
                // Start. The library's factory initializes both when it builds the scheduler.
                resources.JobStore.Initialize();
                resources.ThreadPool.Initialize();
                schedulerThread = new Thread(Run) { IsBackground = true, Name = resources.Name + "_QuartzSchedulerThread" };
                schedulerThread.Start();
            }
            started = true;
            paused = false;
            Signal();
        }

        public void Standby()
        {
            paused = true;
        }

        public void Shutdown(bool waitForJobsToComplete)
        {
            if (shutdown) return;
            shutdown = true;
            paused = true;
            halted = true;
            Signal();
            if (schedulerThread != null)
            {
                schedulerThread.Join();
                resources.ThreadPool.Shutdown(waitForJobsToComplete);
            }
            resources.JobStore.Shutdown();
            SchedulerRepository.Remove(resources.Name, this);
        }

        public DateTimeOffset ScheduleJob(IJobDetail jobDetail, ITrigger trigger)
        {
            if (jobDetail == null) throw new SchedulerException("JobDetail cannot be null");
            if (trigger == null) throw new SchedulerException("Trigger cannot be null");
            if (jobDetail.JobType == null) throw new SchedulerException("Job's class cannot be null");
            var t = (AbstractTrigger)trigger;
            if (t.JobKey == null) t.JobKey = jobDetail.Key;
            else if (!t.JobKey.Equals(jobDetail.Key)) throw new SchedulerException("Trigger does not reference given job!");
            var first = t.ComputeFirstFireTimeUtc();
            if (!first.HasValue) throw new SchedulerException("Based on configured schedule, the given trigger '" + t.Key + "' will never fire.");
            resources.JobStore.StoreJob(jobDetail, false);
            resources.JobStore.StoreTrigger(t, false);
            Signal();
            return first.Value;
        }

        public DateTimeOffset ScheduleJob(ITrigger trigger)
        {
            var t = (AbstractTrigger)trigger;
            if (t.JobKey == null || resources.JobStore.RetrieveJob(t.JobKey) == null) throw new SchedulerException("Trigger's related Job's name cannot be null");
            var first = t.ComputeFirstFireTimeUtc();
            if (!first.HasValue) throw new SchedulerException("Based on configured schedule, the given trigger '" + t.Key + "' will never fire.");
            resources.JobStore.StoreTrigger(t, false);
            Signal();
            return first.Value;
        }

        public void AddJob(IJobDetail jobDetail, bool replace)
        {
            if (!jobDetail.Durable && !replace) throw new SchedulerException("Jobs added with no trigger must be durable.");
            resources.JobStore.StoreJob(jobDetail, replace);
        }

        public bool DeleteJob(JobKey jobKey) { return resources.JobStore.RemoveJob(jobKey); }
        public bool UnscheduleJob(TriggerKey triggerKey) { return resources.JobStore.RemoveTrigger(triggerKey); }
        public bool CheckExists(JobKey jobKey) { return resources.JobStore.RetrieveJob(jobKey) != null; }
        public IJobDetail GetJobDetail(JobKey jobKey) { return resources.JobStore.RetrieveJob(jobKey); }
        public ITrigger GetTrigger(TriggerKey triggerKey) { return resources.JobStore.RetrieveTrigger(triggerKey); }
        public IList<ITrigger> GetTriggersOfJob(JobKey jobKey) { return resources.JobStore.GetTriggersForJob(jobKey).Cast<ITrigger>().ToList(); }
        public TriggerState GetTriggerState(TriggerKey triggerKey) { return resources.JobStore.GetTriggerState(triggerKey); }
        public Collection.ISet<JobKey> GetJobKeys(GroupMatcher<JobKey> matcher) { return resources.JobStore.GetJobKeys(matcher); }
        public void PauseJob(JobKey jobKey) { resources.JobStore.PauseJob(jobKey); }
        public void ResumeJob(JobKey jobKey) { resources.JobStore.ResumeJob(jobKey); Signal(); }

        public void TriggerJob(JobKey jobKey)
        {
            var trigger = TriggerBuilder.Create().WithIdentity(Guid.NewGuid().ToString(), "MANUAL_TRIGGER").ForJob(jobKey).StartNow().Build();
            ScheduleJob(trigger);
        }

        /// <summary>Number of jobs running now.</summary>
        public int RunningJobCount { get { return runningJobs; } }

        private void Signal()
        {
            lock (signal) Monitor.PulseAll(signal);
        }

        private void Run()
        {
            while (!halted)
            {
                TimeSpan wait = resources.IdleWaitTime;
                if (!paused)
                {
                    var now = DateTimeOffset.UtcNow;
                    // Due triggers are fired and queued however many workers are free. The
                    // library's scheduler thread first waits for a free pool thread and acquires
                    // no more triggers than it can run.
                    foreach (var pair in resources.JobStore.AcquireAndFireDueTriggers(now))
                    {
                        var trigger = pair.Key;
                        var job = pair.Value;
                        Interlocked.Increment(ref runningJobs);
                        resources.ThreadPool.RunInThread(() => RunJob(job, trigger));
                    }
                    var next = resources.JobStore.NextFireTimeUtc();
                    if (next.HasValue)
                    {
                        var untilNext = next.Value - DateTimeOffset.UtcNow;
                        if (untilNext < wait) wait = untilNext < TimeSpan.Zero ? TimeSpan.Zero : untilNext;
                    }
                }
                lock (signal)
                {
                    if (!halted && wait > TimeSpan.Zero) Monitor.Wait(signal, wait);
                }
            }
        }

        private void RunJob(IJobDetail job, AbstractTrigger trigger)
        {
            try
            {
                // The job is created directly with Activator. If that fails here, the trigger
                // simply completes, while the library sets all the job's triggers to the error
                // state.
                var instance = (IJob)Activator.CreateInstance(job.JobType);
                var ctx = new JobExecutionContextImpl(scheduler, job, trigger, instance);
                try
                {
                    // Any exception is dropped here. The library acts on a JobExecutionException's
                    // refire and unschedule flags, and this stub also notifies no job or trigger
                    // listeners.
                    instance.Execute(ctx);
                }
                catch (Exception)
                {
                    // A failing job leaves its trigger schedule as it is.
                }
            }
            catch (Exception)
            {
                // The job class could not be created.
            }
            finally
            {
                resources.JobStore.JobComplete(job, trigger);
                Interlocked.Decrement(ref runningJobs);
                Signal();
            }
        }

        private IScheduler scheduler;

        internal void SetOwner(IScheduler owner) { scheduler = owner; }

        private class JobExecutionContextImpl : IJobExecutionContext
        {
            public JobExecutionContextImpl(IScheduler scheduler, IJobDetail job, ITrigger trigger, IJob instance)
            {
                Scheduler = scheduler;
                JobDetail = job;
                Trigger = trigger;
                JobInstance = instance;
                FireTimeUtc = DateTimeOffset.UtcNow;
                MergedJobDataMap = new JobDataMap(job.JobDataMap);
                foreach (var kvp in trigger.JobDataMap) MergedJobDataMap[kvp.Key] = kvp.Value;
            }

            public IScheduler Scheduler { get; private set; }
            public IJobDetail JobDetail { get; private set; }
            public ITrigger Trigger { get; private set; }
            public IJob JobInstance { get; private set; }
            public DateTimeOffset FireTimeUtc { get; private set; }
            public JobDataMap MergedJobDataMap { get; private set; }
        }
    }

    /// <summary>Schedulers by instance name, as the factory hands them out.</summary>
    internal static class SchedulerRepository
    {
        private static readonly Dictionary<string, KeyValuePair<QuartzScheduler, IScheduler>> schedulers = new Dictionary<string, KeyValuePair<QuartzScheduler, IScheduler>>();

        public static IScheduler Lookup(string name)
        {
            lock (schedulers)
            {
                KeyValuePair<QuartzScheduler, IScheduler> pair;
                return schedulers.TryGetValue(name, out pair) ? pair.Value : null;
            }
        }

        public static void Bind(string name, QuartzScheduler qs, IScheduler scheduler)
        {
            lock (schedulers) schedulers[name] = new KeyValuePair<QuartzScheduler, IScheduler>(qs, scheduler);
        }

        public static void Remove(string name, QuartzScheduler qs)
        {
            lock (schedulers)
            {
                KeyValuePair<QuartzScheduler, IScheduler> pair;
                if (schedulers.TryGetValue(name, out pair) && pair.Key == qs) schedulers.Remove(name);
            }
        }
    }
}
