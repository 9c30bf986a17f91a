// Stands in for the job scheduling library's (2.x API) fluent JobBuilder.
using System;
using Quartz.Impl;

namespace Quartz
{
    public class JobBuilder
    {
        private JobKey key;
        private Type jobType;
        private bool durable;
        private bool recovery;
        private string description;
        private readonly JobDataMap data = new JobDataMap();

        public static JobBuilder Create() { return new JobBuilder(); }

        public static JobBuilder Create(Type jobType) { return new JobBuilder().OfType(jobType); }

        public static JobBuilder Create<T>() where T : IJob { return Create(typeof(T)); }

        public JobBuilder OfType(Type type)
        {
            if (type == null || !typeof(IJob).IsAssignableFrom(type))
                throw new ArgumentException("Job type must implement IJob.", "type");
            jobType = type;
            return this;
        }

        public JobBuilder WithIdentity(string name) { key = new JobKey(name); return this; }
        public JobBuilder WithIdentity(string name, string group) { key = new JobKey(name, group); return this; }
        public JobBuilder WithIdentity(JobKey jobKey) { key = jobKey; return this; }
        public JobBuilder WithDescription(string text) { description = text; return this; }
        public JobBuilder StoreDurably() { return StoreDurably(true); }
        public JobBuilder StoreDurably(bool value) { durable = value; return this; }
        public JobBuilder RequestRecovery() { return RequestRecovery(true); }
        public JobBuilder RequestRecovery(bool value) { recovery = value; return this; }
        public JobBuilder UsingJobData(string k, object v) { data[k] = v; return this; }

        /// <summary>
        /// A builder with no job type yields a detail whose JobType is null here, where the
        /// library's Build throws ArgumentException because its JobDetailImpl rejects a null type.
        /// </summary>
        public IJobDetail Build()
        {
            return new JobDetailImpl
            {
                Key = key ?? new JobKey(Guid.NewGuid().ToString()),
                JobType = jobType,
                Durable = durable,
                RequestsRecovery = recovery,
                Description = description,
                JobDataMap = new JobDataMap(data)
            };
        }
    }
}
