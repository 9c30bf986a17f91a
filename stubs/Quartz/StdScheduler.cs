// Stands in for the job scheduling library's (2.x API) Quartz.Impl.StdScheduler: the IScheduler
// face over a QuartzScheduler held in the private field "sched".
using System;
using System.Collections.Generic;
using Quartz.Core;
using Quartz.Impl.Matchers;

namespace Quartz.Impl
{
    public class StdScheduler : IScheduler
    {
        private readonly QuartzScheduler sched;

        public StdScheduler(QuartzScheduler sched)
        {
            this.sched = sched;
            sched.SetOwner(this);
        }

        public string SchedulerName { get { return sched.SchedulerName; } }
        public string SchedulerInstanceId { get { return sched.SchedulerInstanceId; } }
        public SchedulerContext Context { get { return sched.SchedulerContext; } }
        public virtual bool IsStarted { get { return sched.IsStarted; } }
        public virtual bool InStandbyMode { get { return sched.InStandbyMode; } }
        public bool IsShutdown { get { return sched.IsShutdown; } }

        public virtual void Start() { sched.Start(); }
        public virtual void Standby() { sched.Standby(); }
        public virtual void Shutdown() { sched.Shutdown(false); }
        public virtual void Shutdown(bool waitForJobsToComplete) { sched.Shutdown(waitForJobsToComplete); }

        public DateTimeOffset ScheduleJob(IJobDetail jobDetail, ITrigger trigger) { return sched.ScheduleJob(jobDetail, trigger); }
        public DateTimeOffset ScheduleJob(ITrigger trigger) { return sched.ScheduleJob(trigger); }
        public void AddJob(IJobDetail jobDetail, bool replace) { sched.AddJob(jobDetail, replace); }
        public bool DeleteJob(JobKey jobKey) { return sched.DeleteJob(jobKey); }
        public bool UnscheduleJob(TriggerKey triggerKey) { return sched.UnscheduleJob(triggerKey); }
        public bool CheckExists(JobKey jobKey) { return sched.CheckExists(jobKey); }
        public IJobDetail GetJobDetail(JobKey jobKey) { return sched.GetJobDetail(jobKey); }
        public ITrigger GetTrigger(TriggerKey triggerKey) { return sched.GetTrigger(triggerKey); }
        public IList<ITrigger> GetTriggersOfJob(JobKey jobKey) { return sched.GetTriggersOfJob(jobKey); }
        public TriggerState GetTriggerState(TriggerKey triggerKey) { return sched.GetTriggerState(triggerKey); }
        public Collection.ISet<JobKey> GetJobKeys(GroupMatcher<JobKey> matcher) { return sched.GetJobKeys(matcher); }
        public void PauseJob(JobKey jobKey) { sched.PauseJob(jobKey); }
        public void ResumeJob(JobKey jobKey) { sched.ResumeJob(jobKey); }
        public void TriggerJob(JobKey jobKey) { sched.TriggerJob(jobKey); }
    }
}
