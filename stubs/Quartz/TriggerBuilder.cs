// Stands in for the job scheduling library's (2.x API) TriggerBuilder, IScheduleBuilder and
// SimpleScheduleBuilder.
using System;
using Quartz.Impl.Triggers;

namespace Quartz
{
    public interface IScheduleBuilder
    {
        AbstractTrigger Build();
    }

    public class SimpleScheduleBuilder : IScheduleBuilder
    {
        private TimeSpan interval = TimeSpan.Zero;
        private int repeatCount;

        public static SimpleScheduleBuilder Create() { return new SimpleScheduleBuilder(); }

        public static SimpleScheduleBuilder RepeatSecondlyForever(int seconds)
        {
            return Create().WithInterval(TimeSpan.FromSeconds(seconds)).RepeatForever();
        }

        public static SimpleScheduleBuilder RepeatMinutelyForever(int minutes)
        {
            return Create().WithInterval(TimeSpan.FromMinutes(minutes)).RepeatForever();
        }

        public SimpleScheduleBuilder WithInterval(TimeSpan timeSpan)
        {
            if (timeSpan <= TimeSpan.Zero) throw new ArgumentException("Interval must be a positive value.");
            interval = timeSpan;
            return this;
        }

        public SimpleScheduleBuilder WithIntervalInSeconds(int seconds) { return WithInterval(TimeSpan.FromSeconds(seconds)); }
        public SimpleScheduleBuilder WithRepeatCount(int count) { repeatCount = count; return this; }
        public SimpleScheduleBuilder RepeatForever() { repeatCount = SimpleTriggerImpl.RepeatIndefinitely; return this; }

        public AbstractTrigger Build()
        {
            return new SimpleTriggerImpl { RepeatInterval = interval, RepeatCount = repeatCount };
        }
    }

    public class TriggerBuilder
    {
        private TriggerKey key;
        private JobKey jobKey;
        private DateTimeOffset startTime = DateTimeOffset.UtcNow;
        private DateTimeOffset? endTime;
        private string description;
        private IScheduleBuilder scheduleBuilder;

        public static TriggerBuilder Create() { return new TriggerBuilder(); }

        public TriggerBuilder WithIdentity(string name) { key = new TriggerKey(name); return this; }
        public TriggerBuilder WithIdentity(string name, string group) { key = new TriggerKey(name, group); return this; }
        public TriggerBuilder WithIdentity(TriggerKey triggerKey) { key = triggerKey; return this; }
        public TriggerBuilder WithDescription(string text) { description = text; return this; }
        public TriggerBuilder StartAt(DateTimeOffset startTimeUtc) { startTime = startTimeUtc; return this; }
        public TriggerBuilder StartNow() { startTime = DateTimeOffset.UtcNow; return this; }
        public TriggerBuilder EndAt(DateTimeOffset? endTimeUtc) { endTime = endTimeUtc; return this; }
        public TriggerBuilder ForJob(JobKey key) { jobKey = key; return this; }
        /// <summary>
        /// Takes the job's key as given. The library's ForJob throws ArgumentException when that
        /// key has no name, but this stub does not check.
        /// </summary>
        public TriggerBuilder ForJob(IJobDetail job) { jobKey = job.Key; return this; }
        public TriggerBuilder WithSchedule(IScheduleBuilder builder) { scheduleBuilder = builder; return this; }

        public ITrigger Build()
        {
            AbstractTrigger trigger = (scheduleBuilder ?? SimpleScheduleBuilder.Create()).Build();
            trigger.Key = key ?? new TriggerKey(Guid.NewGuid().ToString());
            trigger.JobKey = jobKey;
            trigger.Description = description;
            trigger.StartTimeUtc = startTime;
            trigger.EndTimeUtc = endTime;
            return trigger;
        }
    }
}
