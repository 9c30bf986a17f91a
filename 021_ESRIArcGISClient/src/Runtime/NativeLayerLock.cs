using System;
using System.Threading;

namespace ESRI.ArcGIS.Client.Runtime
{
  /// <summary>
  /// Utility class to deal with native layer locking.
  /// </summary>
  /// <remarks>
  /// This class is designed for use with the 'using' keyword which helps prevent deadlocks.
  /// </remarks>
  internal class NativeLayerLock : IDisposable
  {
    /// <summary>
    /// Set once in the constructor; Dispose exits the monitor of this same layer, so enter and exit
    /// always pair on one object.
    /// </summary>
    private NativeLayer _layer;

    /// <summary>
    /// Releases resources, specifically the lock on the NativeLayerMonitor.
    /// </summary>
    public void Dispose()
    {
      Monitor.Exit(_layer.NativeLayerMonitor);
    }

    /// <summary>
    /// Constructs a new NativeLayerLock object, locking the layer that is passed in.
    /// </summary>
    /// <param name="layer">The native layer to lock.</param>
    public NativeLayerLock(NativeLayer layer)
    {
      _layer = layer;
      // Blocks until the monitor is free, and the lock is held from here until Dispose is called
      // on the same thread.
      Monitor.Enter(_layer.NativeLayerMonitor);
    }
  }
}
