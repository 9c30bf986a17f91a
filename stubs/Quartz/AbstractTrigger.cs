// Stands in for the job scheduling library's (2.x API) Quartz.Impl.Triggers.AbstractTrigger: the
// fire-time bookkeeping the scheduler thread drives.
using System;

namespace Quartz.Impl.Triggers
{
    /// <summary>
    /// Keeps a trigger's start and end times and its previous and next fire times, while subclasses
    /// supply the schedule through GetFireTimeAfter.
    /// </summary>
    [Serializable]
    public abstract class AbstractTrigger : ITrigger
    {
        private DateTimeOffset startTimeUtc = DateTimeOffset.UtcNow;
        private DateTimeOffset? endTimeUtc;
        private JobDataMap jobDataMap = new JobDataMap();

        protected AbstractTrigger() { }

        protected AbstractTrigger(string name, string group)
        {
            Key = new TriggerKey(name, group);
        }

        public TriggerKey Key { get; set; }
        public JobKey JobKey { get; set; }
        public string Description { get; set; }
        public JobDataMap JobDataMap { get { return jobDataMap; } set { jobDataMap = value ?? new JobDataMap(); } }
        public DateTimeOffset? NextFireTimeUtc { get; set; }
        public DateTimeOffset? PreviousFireTimeUtc { get; set; }

        public virtual DateTimeOffset StartTimeUtc
        {
            get { return startTimeUtc; }
            set
            {
                if (endTimeUtc.HasValue && endTimeUtc.Value < value)
                    throw new ArgumentException("End time cannot be before start time");
                startTimeUtc = value;
            }
        }

        public virtual DateTimeOffset? EndTimeUtc
        {
            get { return endTimeUtc; }
            set
            {
                if (value.HasValue && value.Value < startTimeUtc)
                    throw new ArgumentException("End time cannot be before start time");
                endTimeUtc = value;
            }
        }

        public abstract DateTimeOffset? FinalFireTimeUtc { get; }

        public abstract DateTimeOffset? GetFireTimeAfter(DateTimeOffset? afterTime);

        public DateTimeOffset? GetNextFireTimeUtc() { return NextFireTimeUtc; }

        public DateTimeOffset? GetPreviousFireTimeUtc() { return PreviousFireTimeUtc; }

        /// <summary>Sets the first fire time when the trigger is stored.</summary>
        public virtual DateTimeOffset? ComputeFirstFireTimeUtc()
        {
            NextFireTimeUtc = GetFireTimeAfter(StartTimeUtc.AddSeconds(-1));
            return NextFireTimeUtc;
        }

        /// <summary>Called when the trigger fires: moves the fire times on.</summary>
        public virtual void Triggered()
        {
            PreviousFireTimeUtc = NextFireTimeUtc;
            NextFireTimeUtc = GetFireTimeAfter(NextFireTimeUtc);
        }

        /// <summary>A fire time missed by more than the threshold fires once now, then goes on from now.</summary>
        public virtual void UpdateAfterMisfire(DateTimeOffset nowUtc)
        {
            // This stub moves the next fire time to now without consulting any misfire
            // instruction, unlike Quartz, where each trigger type applies its own misfire
            // instruction.
            NextFireTimeUtc = nowUtc;
        }

        public virtual object Clone()
        {
            var copy = (AbstractTrigger)MemberwiseClone();
            copy.jobDataMap = new JobDataMap(jobDataMap);
            return copy;
        }
    }
}
