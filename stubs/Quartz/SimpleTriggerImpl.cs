// Stands in for the job scheduling library's (2.x API) Quartz.Impl.Triggers.SimpleTriggerImpl:
// fires at the start time and then every RepeatInterval, RepeatCount more times (-1 = forever).
using System;

namespace Quartz.Impl.Triggers
{
    [Serializable]
    public class SimpleTriggerImpl : AbstractTrigger
    {
        public const int RepeatIndefinitely = -1;

        public SimpleTriggerImpl() { }
        public SimpleTriggerImpl(string name, string group) : base(name, group) { }

        public TimeSpan RepeatInterval { get; set; }
        public int RepeatCount { get; set; }
        public int TimesTriggered { get; set; }

        public override DateTimeOffset? FinalFireTimeUtc
        {
            get
            {
                if (RepeatCount == 0) return StartTimeUtc;
                if (RepeatCount == RepeatIndefinitely) return EndTimeUtc.HasValue ? GetFireTimeAfter(EndTimeUtc.Value.AddTicks(-1)) ?? EndTimeUtc : null;
                var last = StartTimeUtc.AddTicks(RepeatInterval.Ticks * RepeatCount);
                return EndTimeUtc.HasValue && last > EndTimeUtc.Value ? EndTimeUtc : last;
            }
        }

        public override DateTimeOffset? GetFireTimeAfter(DateTimeOffset? afterTime)
        {
            var after = afterTime ?? DateTimeOffset.UtcNow;
            if (RepeatCount != RepeatIndefinitely && TimesTriggered > RepeatCount) return null;
            DateTimeOffset next;
            if (after < StartTimeUtc)
            {
                next = StartTimeUtc;
            }
            else
            {
                if (RepeatCount == 0 || RepeatInterval <= TimeSpan.Zero) return null;
                long n = (after - StartTimeUtc).Ticks / RepeatInterval.Ticks + 1;
                if (RepeatCount != RepeatIndefinitely && n > RepeatCount) return null;
                next = StartTimeUtc.AddTicks(n * RepeatInterval.Ticks);
            }
            // A fire time equal to EndTimeUtc is still returned here. The library returns null
            // when the end time is at or before the candidate time.
            if (EndTimeUtc.HasValue && next > EndTimeUtc.Value) return null;
            return next;
        }

        public override void Triggered()
        {
            TimesTriggered++;
            base.Triggered();
        }
    }
}
