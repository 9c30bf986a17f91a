// Stands in for the job scheduling library's (2.x API) job contracts: IJob, IJobDetail, the
// execution context, job exceptions and the job attributes.
using System;

namespace Quartz
{
    public interface IJob
    {
        void Execute(IJobExecutionContext context);
    }

    public interface IJobDetail : ICloneable
    {
        JobKey Key { get; }
        string Description { get; }
        Type JobType { get; }
        JobDataMap JobDataMap { get; }
        bool Durable { get; }
        bool RequestsRecovery { get; }
        bool PersistJobDataAfterExecution { get; }
        bool ConcurrentExecutionDisallowed { get; }
    }

    /// <summary>
    /// The library's context also has members such as RefireCount, Recovering, ScheduledFireTimeUtc
    /// and Result, which are absent here.
    /// </summary>
    public interface IJobExecutionContext
    {
        IScheduler Scheduler { get; }
        IJobDetail JobDetail { get; }
        ITrigger Trigger { get; }
        IJob JobInstance { get; }
        DateTimeOffset FireTimeUtc { get; }
        JobDataMap MergedJobDataMap { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DisallowConcurrentExecutionAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PersistJobDataAfterExecutionAttribute : Attribute { }

    [Serializable]
    public class SchedulerException : Exception
    {
        public SchedulerException() { }
        public SchedulerException(string msg) : base(msg) { }
        public SchedulerException(string msg, Exception cause) : base(msg, cause) { }
        public SchedulerException(Exception cause) : base(cause == null ? null : cause.Message, cause) { }
    }

    [Serializable]
    public class ObjectAlreadyExistsException : SchedulerException
    {
        public ObjectAlreadyExistsException(string msg) : base(msg) { }
    }

    [Serializable]
    public class JobPersistenceException : SchedulerException
    {
        public JobPersistenceException(string msg) : base(msg) { }
    }

    [Serializable]
    public class JobExecutionException : SchedulerException
    {
        public JobExecutionException() { }
        public JobExecutionException(string msg) : base(msg) { }
        public JobExecutionException(Exception cause) : base(cause) { }
        public JobExecutionException(Exception cause, bool refireImmediately) : base(cause) { RefireImmediately = refireImmediately; }

        /// <summary>
        /// The library's exception also carries UnscheduleFiringTrigger and UnscheduleAllTriggers,
        /// which are absent here.
        /// </summary>
        public bool RefireImmediately { get; set; }
    }
}
