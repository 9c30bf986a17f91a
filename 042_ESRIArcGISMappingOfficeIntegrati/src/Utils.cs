// Written from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>Work for the workbook that has to wait until Excel is ready (not editing a cell, not busy).</summary>
    public static class Utils
    {
        public static readonly ReadyQueue ReadyQueue = new ReadyQueue();
    }

    /// <summary>Runs the queued actions, in order, once Excel reports it is ready; it looks every 100 ms.</summary>
    public class ReadyQueue
    {
        private readonly Queue<EventHandler> _actions = new Queue<EventHandler>();
        private DispatcherTimer _timer;

        public void Enqueue(EventHandler action)
        {
            lock (_actions)
                _actions.Enqueue(action);
            if (_timer == null)
            {
                _timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(100) };
                _timer.Tick += delegate { RunWhenReady(); };
            }
            _timer.Start();
        }

        /// <summary>Runs what is queued if Excel is ready; true when the queue is empty afterwards.</summary>
        public bool RunWhenReady()
        {
            if (Globals.ThisAddIn == null || !Globals.ThisAddIn.Application.Ready)
                return false;
            while (true)
            {
                EventHandler action;
                lock (_actions)
                {
                    if (_actions.Count == 0)
                    {
                        if (_timer != null)
                            _timer.Stop();
                        return true;
                    }
                    action = _actions.Dequeue();
                }
                action(this, EventArgs.Empty);
            }
        }
    }
}
