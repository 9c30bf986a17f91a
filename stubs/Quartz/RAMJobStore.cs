// Stands in for the job scheduling library's (2.x API) Quartz.Simpl.RAMJobStore: jobs and
// triggers held in memory, fired by the scheduler thread.
using System;
using System.Collections.Generic;
using System.Linq;
using Quartz.Impl.Matchers;
using Quartz.Impl.Triggers;
using Quartz.Spi;

namespace Quartz.Simpl
{
    public class RAMJobStore : IJobStore
    {
        private readonly object sync = new object();
        private readonly Dictionary<JobKey, IJobDetail> jobs = new Dictionary<JobKey, IJobDetail>();
        private readonly Dictionary<TriggerKey, AbstractTrigger> triggers = new Dictionary<TriggerKey, AbstractTrigger>();
        private readonly Dictionary<TriggerKey, TriggerState> states = new Dictionary<TriggerKey, TriggerState>();
        private readonly HashSet<JobKey> pausedJobs = new HashSet<JobKey>();
        private readonly HashSet<JobKey> blockedJobs = new HashSet<JobKey>();

        public RAMJobStore()
        {
            MisfireThreshold = TimeSpan.FromSeconds(5);
        }

        public string InstanceId { get; set; }
        public string InstanceName { get; set; }
        public TimeSpan MisfireThreshold { get; set; }

        public virtual void Initialize() { }
        public virtual void Shutdown() { }

        public void StoreJob(IJobDetail job, bool replaceExisting)
        {
            lock (sync)
            {
                if (jobs.ContainsKey(job.Key) && !replaceExisting)
                    throw new ObjectAlreadyExistsException("Unable to store Job : '" + job.Key + "', because one already exists with this identification.");
                jobs[job.Key] = (IJobDetail)job.Clone();
            }
        }

        public void StoreTrigger(AbstractTrigger trigger, bool replaceExisting)
        {
            lock (sync)
            {
                if (triggers.ContainsKey(trigger.Key) && !replaceExisting)
                    throw new ObjectAlreadyExistsException("Unable to store Trigger with name: '" + trigger.Key.Name + "' and group: '" + trigger.Key.Group + "', because one already exists with this identification.");
                if (!jobs.ContainsKey(trigger.JobKey))
                    throw new JobPersistenceException("The job (" + trigger.JobKey + ") referenced by the trigger does not exist.");
                // The caller's own trigger object is stored and later advanced in place, so the
                // caller sees its fire times change. The library's store keeps a clone instead.
                triggers[trigger.Key] = trigger;
                // Only the paused-job set decides the starting state here. The library also starts
                // a trigger paused when its trigger group or job group is paused.
                states[trigger.Key] = pausedJobs.Contains(trigger.JobKey) ? TriggerState.Paused : TriggerState.Normal;
            }
        }

        public bool RemoveJob(JobKey jobKey)
        {
            lock (sync)
            {
                foreach (var key in triggers.Values.Where(t => t.JobKey.Equals(jobKey)).Select(t => t.Key).ToList())
                {
                    triggers.Remove(key);
                    states.Remove(key);
                }
                pausedJobs.Remove(jobKey);
                return jobs.Remove(jobKey);
            }
        }

        public bool RemoveTrigger(TriggerKey triggerKey)
        {
            lock (sync)
            {
                AbstractTrigger trigger;
                if (!triggers.TryGetValue(triggerKey, out trigger)) return false;
                triggers.Remove(triggerKey);
                states.Remove(triggerKey);
                RemoveOrphanedJob(trigger.JobKey);
                return true;
            }
        }

        public IJobDetail RetrieveJob(JobKey jobKey)
        {
            lock (sync)
            {
                IJobDetail job;
                return jobs.TryGetValue(jobKey, out job) ? (IJobDetail)job.Clone() : null;
            }
        }

        public AbstractTrigger RetrieveTrigger(TriggerKey triggerKey)
        {
            lock (sync)
            {
                AbstractTrigger trigger;
                return triggers.TryGetValue(triggerKey, out trigger) ? (AbstractTrigger)trigger.Clone() : null;
            }
        }

        public IList<AbstractTrigger> GetTriggersForJob(JobKey jobKey)
        {
            lock (sync)
            {
                return triggers.Values.Where(t => t.JobKey.Equals(jobKey)).Select(t => (AbstractTrigger)t.Clone()).ToList();
            }
        }

        public Collection.ISet<JobKey> GetJobKeys(GroupMatcher<JobKey> matcher)
        {
            lock (sync)
            {
                return new Collection.HashSet<JobKey>(jobs.Keys.Where(matcher.IsMatch));
            }
        }

        public TriggerState GetTriggerState(TriggerKey triggerKey)
        {
            lock (sync)
            {
                TriggerState state;
                if (!states.TryGetValue(triggerKey, out state)) return TriggerState.None;
                if (state == TriggerState.Normal && blockedJobs.Contains(triggers[triggerKey].JobKey)) return TriggerState.Blocked;
                return state;
            }
        }

        public void PauseJob(JobKey jobKey)
        {
            lock (sync)
            {
                // Pausing is remembered per job here, so triggers stored later also start paused.
                // The library pauses only the triggers the job has at that moment.
                pausedJobs.Add(jobKey);
                foreach (var t in triggers.Values.Where(t => t.JobKey.Equals(jobKey)))
                    if (states[t.Key] == TriggerState.Normal) states[t.Key] = TriggerState.Paused;
            }
        }

        public void ResumeJob(JobKey jobKey)
        {
            lock (sync)
            {
                pausedJobs.Remove(jobKey);
                var now = DateTimeOffset.UtcNow;
                foreach (var t in triggers.Values.Where(t => t.JobKey.Equals(jobKey)))
                {
                    if (states[t.Key] != TriggerState.Paused) continue;
                    states[t.Key] = TriggerState.Normal;
                    if (t.NextFireTimeUtc.HasValue && t.NextFireTimeUtc.Value < now - MisfireThreshold)
                        t.UpdateAfterMisfire(now);
                }
            }
        }

        public IList<KeyValuePair<AbstractTrigger, IJobDetail>> AcquireAndFireDueTriggers(DateTimeOffset nowUtc)
        {
            var fired = new List<KeyValuePair<AbstractTrigger, IJobDetail>>();
            lock (sync)
            {
                var due = triggers.Values
                    .Where(t => states[t.Key] == TriggerState.Normal && t.NextFireTimeUtc.HasValue && t.NextFireTimeUtc.Value <= nowUtc)
                    .OrderBy(t => t.NextFireTimeUtc.Value)
                    .ToList();
                foreach (var trigger in due)
                {
                    IJobDetail job;
                    if (!jobs.TryGetValue(trigger.JobKey, out job)) continue;
                    if (job.ConcurrentExecutionDisallowed && blockedJobs.Contains(job.Key)) continue;

                    if (trigger.NextFireTimeUtc.Value < nowUtc - MisfireThreshold)
                        trigger.UpdateAfterMisfire(nowUtc);

                    var firedTrigger = (AbstractTrigger)trigger.Clone();
                    trigger.Triggered();
                    if (job.ConcurrentExecutionDisallowed) blockedJobs.Add(job.Key);
                    if (!trigger.NextFireTimeUtc.HasValue)
                    {
                        // A trigger with no further fire time is removed before its last run even
                        // starts, so its state reads None during that run. The library keeps the
                        // trigger until the job completes and then deletes it.
                        triggers.Remove(trigger.Key);
                        states.Remove(trigger.Key);
                    }
                    fired.Add(new KeyValuePair<AbstractTrigger, IJobDetail>(firedTrigger, (IJobDetail)job.Clone()));
                }
            }
            return fired;
        }

        public void JobComplete(IJobDetail job, AbstractTrigger trigger)
        {
            lock (sync)
            {
                blockedJobs.Remove(job.Key);
                IJobDetail stored;
                if (jobs.TryGetValue(job.Key, out stored) && job.PersistJobDataAfterExecution)
                {
                    stored.JobDataMap.Clear();
                    foreach (var kvp in job.JobDataMap) stored.JobDataMap[kvp.Key] = kvp.Value;
                }
                RemoveOrphanedJob(job.Key);
            }
        }

        public DateTimeOffset? NextFireTimeUtc()
        {
            lock (sync)
            {
                var times = triggers.Values.Where(t => states[t.Key] == TriggerState.Normal && t.NextFireTimeUtc.HasValue).Select(t => t.NextFireTimeUtc.Value).ToList();
                return times.Count == 0 ? (DateTimeOffset?)null : times.Min();
            }
        }

        private void RemoveOrphanedJob(JobKey jobKey)
        {
            IJobDetail job;
            if (jobs.TryGetValue(jobKey, out job) && !job.Durable && !blockedJobs.Contains(jobKey) && !triggers.Values.Any(t => t.JobKey.Equals(jobKey)))
                jobs.Remove(jobKey);
        }
    }
}
