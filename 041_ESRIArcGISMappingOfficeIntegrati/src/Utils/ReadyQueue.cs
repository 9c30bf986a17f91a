// Written from its callers.
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Utils
{
    /// <summary>
    /// Work for the workbook that has to wait until Excel is ready (not editing a cell, not busy): the queued
    /// actions run in order once Excel reports it is ready; it looks every 100 ms.
    /// </summary>
    public static class ReadyQueue
    {
        private static readonly Queue<EventHandler> _actions = new Queue<EventHandler>();
        private static DispatcherTimer _timer;

        public static void Enqueue(EventHandler action)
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
        public static bool RunWhenReady()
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
                action(null, EventArgs.Empty);
            }
        }
    }
}
