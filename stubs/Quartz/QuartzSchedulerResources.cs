// Stands in for the job scheduling library's (2.x API) Quartz.Core.QuartzSchedulerResources.
using System;
using Quartz.Simpl;
using Quartz.Spi;

namespace Quartz.Core
{
    public class QuartzSchedulerResources
    {
        public string Name { get; set; }
        public string InstanceId { get; set; }
        public TimeSpan IdleWaitTime { get; set; }
        public IJobStore JobStore { get; set; }
        public SimpleThreadPool ThreadPool { get; set; }
    }
}
