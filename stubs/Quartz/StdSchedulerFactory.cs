// Stands in for the job scheduling library's (2.x API) Quartz.Impl.StdSchedulerFactory: builds
// the thread pool, the job store and the scheduler from "quartz.*" properties.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Reflection;
using Quartz.Core;
using Quartz.Impl.AdoJobStore;
using Quartz.Impl.AdoJobStore.Common;
using Quartz.Simpl;
using Quartz.Spi;

namespace Quartz.Impl
{
    public class StdSchedulerFactory : ISchedulerFactory
    {
        private readonly NameValueCollection props;

        /// <summary>
        /// Starts from empty properties. The library's parameterless constructor reads the
        /// application's quartz configuration section or a quartz.config file.
        /// </summary>
        public StdSchedulerFactory() : this(new NameValueCollection()) { }

        public StdSchedulerFactory(NameValueCollection props)
        {
            this.props = props ?? new NameValueCollection();
        }

        public IScheduler GetScheduler()
        {
            string name = props["quartz.scheduler.instanceName"] ?? "QuartzScheduler";
            var existing = SchedulerRepository.Lookup(name);
            if (existing != null && !existing.IsShutdown) return existing;

            string instanceId = props["quartz.scheduler.instanceId"] ?? "NON_CLUSTERED";
            if (instanceId == "AUTO") instanceId = Environment.MachineName + DateTime.UtcNow.Ticks.ToString(CultureInfo.InvariantCulture);

            // The pool type must be SimpleThreadPool or derive from it, or this cast throws. The
            // library accepts any IThreadPool.
            var threadPool = (SimpleThreadPool)CreateInstance(props["quartz.threadPool.type"], typeof(SimpleThreadPool));
            SetProperties(threadPool, "quartz.threadPool.");
            threadPool.InstanceName = name;

            var jobStore = (IJobStore)CreateInstance(props["quartz.jobStore.type"], typeof(RAMJobStore));
            SetProperties(jobStore, "quartz.jobStore.");
            jobStore.InstanceId = instanceId;
            jobStore.InstanceName = name;
            var adoStore = jobStore as JobStoreSupport;
            if (adoStore != null && adoStore.DataSource != null)
            {
                string prefix = "quartz.dataSource." + adoStore.DataSource + ".";
                adoStore.DbProvider = new DbProvider(props[prefix + "provider"], props[prefix + "connectionString"]);
            }

            var resources = new QuartzSchedulerResources
            {
                Name = name,
                InstanceId = instanceId,
                IdleWaitTime = TimeSpan.FromMilliseconds(ParseLong(props["quartz.scheduler.idleWaitTime"], 30000)),
                JobStore = jobStore,
                ThreadPool = threadPool
            };
            var qs = new QuartzScheduler(resources);
            IScheduler scheduler = Instantiate(resources, qs);
            SchedulerRepository.Bind(name, qs, scheduler);
            return scheduler;
        }

        protected virtual IScheduler Instantiate(QuartzSchedulerResources rsrcs, QuartzScheduler qs)
        {
            return new StdScheduler(qs);
        }

        private static object CreateInstance(string typeName, Type defaultType)
        {
            Type type = string.IsNullOrEmpty(typeName) ? defaultType : Type.GetType(typeName, true);
            return Util.ObjectUtils.InstantiateType<object>(type);
        }

        private static long ParseLong(string text, long defaultValue)
        {
            long value;
            return long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        /// <summary>Sets each "prefix.Name" value on the property Name; nested keys are skipped.</summary>
        private void SetProperties(object target, string prefix)
        {
            foreach (string key in props.AllKeys)
            {
                if (key == null || !key.StartsWith(prefix, StringComparison.Ordinal)) continue;
                string propName = key.Substring(prefix.Length);
                if (propName.Contains(".") || propName == "type") continue;
                PropertyInfo prop = target.GetType().GetProperty(propName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                // Unknown or read-only property names are skipped silently here. The library fails
                // to configure the pool or store and throws a SchedulerException.
                if (prop == null || !prop.CanWrite) continue;
                string text = props[key];
                object value;
                Type t = prop.PropertyType;
                if (t == typeof(string)) value = text;
                else if (t == typeof(TimeSpan)) value = TimeSpan.FromMilliseconds(ParseLong(text, 0));
                else if (t.IsEnum) value = Enum.Parse(t, text, true);
                else value = Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
                prop.SetValue(target, value, null);
            }
        }
    }
}
