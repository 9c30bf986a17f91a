// Stands in for the job scheduling library's (2.x API) job data map.
using System;
using System.Collections.Generic;

namespace Quartz
{
    /// <summary>Key/value data stored with a job.</summary>
    [Serializable]
    public class JobDataMap : Dictionary<string, object>
    {
        public JobDataMap() { }
        public JobDataMap(IDictionary<string, object> map) : base(map) { }

        public new object this[string key]
        {
            get { object v; return TryGetValue(key, out v) ? v : null; }
            set { base[key] = value; }
        }
    }

    /// <summary>Values shared by all jobs of one scheduler.</summary>
    public class SchedulerContext : Dictionary<string, object>
    {
        public new object this[string key]
        {
            get { object v; return TryGetValue(key, out v) ? v : null; }
            set { base[key] = value; }
        }
    }
}
