// Stands in for the job scheduling library's (2.x API) Quartz.Simpl.SimpleThreadPool: a fixed
// set of worker threads that run the fired jobs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Quartz.Simpl
{
    public class SimpleThreadPool
    {
        private readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private readonly List<Thread> workers = new List<Thread>();

        public SimpleThreadPool()
        {
            ThreadCount = 10;
            ThreadPriority = ThreadPriority.Normal;
        }

        public int ThreadCount { get; set; }
        public ThreadPriority ThreadPriority { get; set; }
        public string InstanceName { get; set; }

        public void Initialize()
        {
            if (ThreadCount <= 0) throw new SchedulerException("Thread count must be > 0");
            for (int i = 0; i < ThreadCount; i++)
            {
                var t = new Thread(Work) { IsBackground = true, Priority = ThreadPriority, Name = (InstanceName ?? "Quartz") + "_Worker-" + (i + 1) };
                workers.Add(t);
                t.Start();
            }
        }

        public void RunInThread(Action runnable)
        {
            // The queue has no bound, and this call never blocks. The library's pool waits here
            // until a worker thread is free.
            work.Add(runnable);
        }

        public void Shutdown(bool waitForJobsToComplete)
        {
            work.CompleteAdding();
            if (waitForJobsToComplete)
                foreach (var t in workers) t.Join();
        }

        private void Work()
        {
            foreach (var item in work.GetConsumingEnumerable())
            {
                try { item(); } catch { }
            }
        }
    }
}
