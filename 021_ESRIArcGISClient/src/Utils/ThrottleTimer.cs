using System;
using System.Windows.Threading;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Runs Action once, a fixed delay after the last call to Invoke; calls within the delay push
    /// it back.
    /// </summary>
    public class ThrottleTimer
    {
        private readonly DispatcherTimer timer;

        public ThrottleTimer(int milliseconds)
        {
            timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(milliseconds) };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                var a = Action;
                if (a != null) a();
            };
        }

        /// <summary>Gets or sets what runs when the delay has passed.</summary>
        public Action Action { get; set; }

        /// <summary>(Re)starts the delay.</summary>
        public void Invoke()
        {
            timer.Stop();
            timer.Start();
        }

        /// <summary>Stops a pending run.</summary>
        public void Cancel()
        {
            timer.Stop();
        }
    }
}
