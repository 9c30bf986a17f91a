// Stands in for the job scheduling library's (2.x API) synchronous scheduler contracts.
using System.Collections.Generic;
using Quartz.Impl.Matchers;

namespace Quartz
{
    /// <summary>
    /// Both interfaces carry only part of the library's: IScheduler lacks RescheduleJob and
    /// ListenerManager, and ISchedulerFactory lacks GetScheduler(name) and AllSchedulers.
    /// </summary>
    public interface IScheduler
    {
        string SchedulerName { get; }
        string SchedulerInstanceId { get; }
        SchedulerContext Context { get; }
        bool IsStarted { get; }
        bool InStandbyMode { get; }
        bool IsShutdown { get; }

        void Start();
        void Standby();
        void Shutdown();
        void Shutdown(bool waitForJobsToComplete);

        System.DateTimeOffset ScheduleJob(IJobDetail jobDetail, ITrigger trigger);
        System.DateTimeOffset ScheduleJob(ITrigger trigger);
        void AddJob(IJobDetail jobDetail, bool replace);
        bool DeleteJob(JobKey jobKey);
        bool UnscheduleJob(TriggerKey triggerKey);
        bool CheckExists(JobKey jobKey);
        IJobDetail GetJobDetail(JobKey jobKey);
        ITrigger GetTrigger(TriggerKey triggerKey);
        IList<ITrigger> GetTriggersOfJob(JobKey jobKey);
        TriggerState GetTriggerState(TriggerKey triggerKey);
        Collection.ISet<JobKey> GetJobKeys(GroupMatcher<JobKey> matcher);
        void PauseJob(JobKey jobKey);
        void ResumeJob(JobKey jobKey);
        void TriggerJob(JobKey jobKey);
    }

    public interface ISchedulerFactory
    {
        IScheduler GetScheduler();
    }
}
