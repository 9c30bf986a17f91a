/*
 * Runs Action once after calls to Invoke pause for the given interval. Each Invoke restarts a
 * DispatcherTimer, whose Tick stops it before calling Action. With 300 ms, Invoke at 0 and 200 ms
 * fires once, at 500 ms. Cancel drops a pending call.
 */
using System;

using System.Windows.Threading;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel {
  public class ThrottleTimer {
    private DispatcherTimer throttleTimer;

    public ThrottleTimer(int milliseconds)
        : this(milliseconds, null) {
    }

    internal ThrottleTimer(int milliseconds, Action handler) {
      Action = handler;
      throttleTimer = new DispatcherTimer();
      throttleTimer.Interval = TimeSpan.FromMilliseconds(milliseconds);
      throttleTimer.Tick += (s, e) =>
      {
        throttleTimer.Stop();
        if (Action != null) {
          Action.Invoke();
        }
      };        
    }

    public System.Action Action {
      get;
      set;
    }

    public void Invoke() {
      throttleTimer.Stop();
      throttleTimer.Start();
    }

    internal void Cancel() {
      throttleTimer.Stop();
    }
  }
}
