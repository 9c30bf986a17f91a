// Stands in for the job scheduling library's (2.x API) job store contract.
using System;
using System.Collections.Generic;
using Quartz.Impl.Matchers;
using Quartz.Impl.Triggers;

namespace Quartz.Spi
{
    public interface IJobStore
    {
        string InstanceId { get; set; }
        string InstanceName { get; set; }
        TimeSpan MisfireThreshold { get; set; }

        void Initialize();
        void Shutdown();
        void StoreJob(IJobDetail job, bool replaceExisting);
        void StoreTrigger(AbstractTrigger trigger, bool replaceExisting);
        bool RemoveJob(JobKey jobKey);
        bool RemoveTrigger(TriggerKey triggerKey);
        IJobDetail RetrieveJob(JobKey jobKey);
        AbstractTrigger RetrieveTrigger(TriggerKey triggerKey);
        IList<AbstractTrigger> GetTriggersForJob(JobKey jobKey);
        Collection.ISet<JobKey> GetJobKeys(GroupMatcher<JobKey> matcher);
        TriggerState GetTriggerState(TriggerKey triggerKey);
        void PauseJob(JobKey jobKey);
        void ResumeJob(JobKey jobKey);

        /// <summary>Takes the triggers due by the given time, marks them fired and hands back their jobs.</summary>
        IList<KeyValuePair<AbstractTrigger, IJobDetail>> AcquireAndFireDueTriggers(DateTimeOffset nowUtc);

        /// <summary>Records a finished execution: persists job data and releases the job.</summary>
        void JobComplete(IJobDetail job, AbstractTrigger trigger);

        DateTimeOffset? NextFireTimeUtc();
    }
}
