using System;
using System.Collections.Generic;
using System.Threading;

namespace ESRI.ArcGIS.Client.Runtime
{
    /// <summary>
    /// Runs the native layers' data requests (tiles) on a small pool of worker threads, newest
    /// first. While DelayRequests is set (the map zooms or rotates) the queue holds them.
    /// </summary>
    internal class RequestQueue : IDisposable
    {
        private const int WorkerCount = 4;
        private readonly LinkedList<Action> pending = new LinkedList<Action>();
        private readonly List<Thread> workers = new List<Thread>();
        private readonly object sync = new object();
        private bool delay;
        private bool disposed;

        public RequestQueue()
        {
            for (int i = 0; i < WorkerCount; i++)
            {
                var t = new Thread(Work) { IsBackground = true, Name = "RequestQueue" + i };
                workers.Add(t);
                t.Start();
            }
        }

        /// <summary>Holds queued requests while true.</summary>
        public bool DelayRequests
        {
            get { lock (sync) return delay; }
            set
            {
                lock (sync)
                {
                    delay = value;
                    Monitor.PulseAll(sync);
                }
            }
        }

        /// <summary>Queues a request; the newest runs first.</summary>
        public void Enqueue(Action request)
        {
            lock (sync)
            {
                if (disposed) return;
                pending.AddFirst(request);
                Monitor.Pulse(sync);
            }
        }

        private void Work()
        {
            while (true)
            {
                Action next;
                lock (sync)
                {
                    while (!disposed && (delay || pending.Count == 0)) Monitor.Wait(sync);
                    if (disposed) return;
                    next = pending.First.Value;
                    pending.RemoveFirst();
                }
                try { next(); }
                catch (Exception ex) { Log.Write("A queued request failed.", ex); }
            }
        }

        public void Dispose()
        {
            lock (sync)
            {
                disposed = true;
                pending.Clear();
                Monitor.PulseAll(sync);
            }
        }
    }
}
