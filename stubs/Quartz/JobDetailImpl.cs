// Stands in for the job scheduling library's (2.x API) Quartz.Impl.JobDetailImpl.
using System;

namespace Quartz.Impl
{
    [Serializable]
    public class JobDetailImpl : IJobDetail
    {
        private JobDataMap jobDataMap = new JobDataMap();

        public JobKey Key { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Takes any type or null; the library's setter throws ArgumentException for null or
        /// non-IJob types.
        /// </summary>
        public Type JobType { get; set; }
        public JobDataMap JobDataMap { get { return jobDataMap; } set { jobDataMap = value ?? new JobDataMap(); } }
        public bool Durable { get; set; }
        public bool RequestsRecovery { get; set; }

        public bool PersistJobDataAfterExecution
        {
            get { return JobType != null && JobType.IsDefined(typeof(PersistJobDataAfterExecutionAttribute), true); }
        }

        public bool ConcurrentExecutionDisallowed
        {
            get { return JobType != null && JobType.IsDefined(typeof(DisallowConcurrentExecutionAttribute), true); }
        }

        public object Clone()
        {
            var copy = (JobDetailImpl)MemberwiseClone();
            copy.jobDataMap = new JobDataMap(jobDataMap);
            return copy;
        }
    }
}
