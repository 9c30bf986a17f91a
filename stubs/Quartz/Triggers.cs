// Stands in for the job scheduling library's (2.x API) trigger contract and trigger states.
using System;

namespace Quartz
{
    public interface ITrigger : ICloneable
    {
        TriggerKey Key { get; }
        JobKey JobKey { get; }
        string Description { get; }
        JobDataMap JobDataMap { get; }
        DateTimeOffset StartTimeUtc { get; }
        DateTimeOffset? EndTimeUtc { get; }
        DateTimeOffset? FinalFireTimeUtc { get; }
        DateTimeOffset? GetNextFireTimeUtc();
        DateTimeOffset? GetPreviousFireTimeUtc();
        DateTimeOffset? GetFireTimeAfter(DateTimeOffset? afterTime);
    }

    public enum TriggerState
    {
        Normal,
        Paused,
        Complete,
        Error,
        Blocked,
        None
    }
}
