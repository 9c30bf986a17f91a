/*
 * Links .NET subscriptions to the Step event with a COM connection point on a source object. The
 * source is held only weakly. The connection point is looked up lazily on the first subscription.
 * Each handler gets its own sink helper, which is advised separately, and the cookie it receives
 * is kept so it can be unadvised later. Removing the last handler releases the connection point
 * and clears the state, so a later subscription runs the lookup again. Both accessors lock on this
 * instance.
 */
namespace ESRI.ArcGIS.Geodatabase
{
  internal sealed partial class IFeatureProgress_EventProvider : IFeatureProgress_Event, System.IDisposable
  {
    /// <summary>
    /// Held weakly so the provider does not keep the source alive. Init reads Target, so it relies
    /// on the source still existing at that point.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;

    private System.Collections.ArrayList m_aEventSinkHelpers;

    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      // The bytes form the interface ID that FindConnectionPoint is asked for.
      var guid = new System.Guid(new byte[16]
      {
        221,
        182,
        211,
        41,
        23,
        57,
        210,
        17,
        170,
        223,
        0,
        192,
        79,
        163,
        60,
        32
      });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
      this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)connectionPoint;
      this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }

    public event IFeatureProgress_StepEventHandler Step
    {
      add
      {
        // lockTaken ensures Exit runs only if Enter actually acquired the lock.
        var lockTaken = false;
        try {
          System.Threading.Monitor.Enter(this, ref lockTaken);
          // The connection point is null before the first add, and again after the last remove, so
          // Init runs again in both cases.
          if (this.m_ConnectionPoint == null) {
            Init();
          }
          var iFeatureProgressSinkHelper = new IFeatureProgress_SinkHelper();
          var pdwCookie = 0;
          // Advise runs before the delegate is stored. A callback that arrives in between finds a
          // null delegate, and the helper's null check drops it.
          this.m_ConnectionPoint.Advise(iFeatureProgressSinkHelper, out pdwCookie);
          iFeatureProgressSinkHelper.m_dwCookie = pdwCookie;
          iFeatureProgressSinkHelper.m_StepDelegate = value;
          this.m_aEventSinkHelpers.Add(iFeatureProgressSinkHelper);
        }
        finally {
          if (lockTaken) {
            System.Threading.Monitor.Exit(this);
          }
        }
      }
      remove
      {
        var lockTaken = false;
        try {
          System.Threading.Monitor.Enter(this, ref lockTaken);
          // The list is null if nothing was added yet or the last handler was removed, so removing
          // then does nothing.
          if (this.m_aEventSinkHelpers != null) {
            var count = this.m_aEventSinkHelpers.Count;
            var num = 0;
            if (0 < count) {
              do {
                var iFeatureProgressSinkHelper = (IFeatureProgress_SinkHelper)this.m_aEventSinkHelpers[num];
                // Only the first matching helper is removed. If the same delegate was added twice,
                // it needs two removes. A value with no match leaves everything unchanged.
                if (iFeatureProgressSinkHelper.m_StepDelegate != null && iFeatureProgressSinkHelper.m_StepDelegate.Equals(value)) {
                  this.m_aEventSinkHelpers.RemoveAt(num);
                  this.m_ConnectionPoint.Unadvise(iFeatureProgressSinkHelper.m_dwCookie);
                  // count was read before RemoveAt. For example, with one handler, count is 1, the
                  // list is now empty, and the connection point is released.
                  if (count <= 1) {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                  }
                  break;
                }
                ++num;
              }
              while (num < count);
            }
          }
        }
        finally {
          if (lockTaken) {
            System.Threading.Monitor.Exit(this);
          }
        }
      }
    }

    public IFeatureProgress_EventProvider(object A_1)
    {
      this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)A_1, false);
    }

    /// <summary>
    /// Runs the Finalize cleanup now, then suppresses the finalizer so the garbage collector does
    /// not run it a second time.
    /// </summary>
    public void Dispose()
    {
      Finalize();
      System.GC.SuppressFinalize(this);
    }
  }
}
