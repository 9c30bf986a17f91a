// Stands in for the job scheduling library's (2.x API) Quartz.Impl.Triggers.CronTriggerImpl:
// fire times come from its cron expression, evaluated in the trigger's time zone.
using System;

namespace Quartz.Impl.Triggers
{
    [Serializable]
    public class CronTriggerImpl : AbstractTrigger
    {
        private CronExpression cronEx;
        private TimeZoneInfo timeZone = TimeZoneInfo.Local;

        public CronTriggerImpl() { }
        public CronTriggerImpl(string name, string group) : base(name, group) { }

        public CronExpression CronExpression
        {
            get { return cronEx; }
            set { cronEx = value; if (cronEx != null) cronEx.TimeZone = timeZone; }
        }

        public string CronExpressionString
        {
            get { return cronEx == null ? null : cronEx.CronExpressionString; }
            set { CronExpression = new CronExpression(value); }
        }

        public TimeZoneInfo TimeZone
        {
            get { return timeZone; }
            set { timeZone = value ?? TimeZoneInfo.Local; if (cronEx != null) cronEx.TimeZone = timeZone; }
        }

        public override DateTimeOffset? FinalFireTimeUtc
        {
            get
            {
                if (!EndTimeUtc.HasValue || cronEx == null) return null;
                return cronEx.GetTimeBefore(EndTimeUtc.Value.AddSeconds(1), StartTimeUtc);
            }
        }

        public override DateTimeOffset? GetFireTimeAfter(DateTimeOffset? afterTime)
        {
            if (cronEx == null) return null;
            var after = afterTime ?? DateTimeOffset.UtcNow;
            if (after < StartTimeUtc) after = StartTimeUtc.AddSeconds(-1);
            if (EndTimeUtc.HasValue && after >= EndTimeUtc.Value) return null;
            var next = cronEx.GetTimeAfter(after);
            if (next.HasValue && EndTimeUtc.HasValue && next.Value > EndTimeUtc.Value) return null;
            return next;
        }

        /// <summary>
        /// No misfire instruction is consulted here; the library's CronTriggerImpl uses that
        /// instruction to choose between firing now and moving on to the next fire time after now.
        /// </summary>
        public override void UpdateAfterMisfire(DateTimeOffset nowUtc)
        {
            // Fire once now; later fire times follow the expression from now.
            NextFireTimeUtc = nowUtc;
        }

        public override object Clone()
        {
            var copy = (CronTriggerImpl)base.Clone();
            if (cronEx != null) copy.cronEx = (CronExpression)cronEx.Clone();
            return copy;
        }
    }
}
