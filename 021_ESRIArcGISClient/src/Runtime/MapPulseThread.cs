/*
 * Drives a native map from a background thread that wakes every 15 ms. On each pass it reads the
 * size, transform and pause flag that UI-side callers set under _sharedStateLock, pushes a new
 * extent to native code when they changed, pulses the map, and redraws onto the DrawingSurface
 * when the pulse reports a change. Hit-test requests queued by HitTestAsync are drained on the
 * same pass and run under _drawAndPickLock, the lock drawing also takes, so picking and drawing
 * never overlap. The map and surface are held weakly, so the thread does not keep them alive;
 * Start, Stop, Pause and UnPause control its lifetime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Diagnostics;
using System.Threading;
using ESRI.ArcGIS.Client.Utils;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Runtime
{
  internal class MapPulseThread
  {
    /// <summary>
    /// Auto-reset, so one Stop is consumed by whichever wait sees it first: the per-pass wait in
    /// ThreadProc or the wait in PauseAndWaitForUnpause.
    /// </summary>
    readonly AutoResetEvent _stopEvent = new AutoResetEvent(false);
    readonly AutoResetEvent _unpauseEvent = new AutoResetEvent(false);
    static int _pulseTime = 15; // MapPulse is called on a background thread at intervals of _pulseTime milliseconds.
    /// <summary>
    /// Remote-desktop state seen on the previous pulse; CallMapPulse treats a change as a reason to
    /// redraw.
    /// </summary>
    bool _useWriteableBitmap;
    Thread _pulseThread;
    /// <summary>
    /// The thread most recently stopped; the next Start hands it to the new thread, which joins it
    /// before running its own loop.
    /// </summary>
    Thread _stoppingThread;

    TypedWeakRef<DrawingSurface> _drawingSurfaceWR;
    TypedWeakRef<NativeMap> _mapWR;

    readonly float _dpi;

    // these fields are shared between the main and background threads and protected by _sharedStateLock
    readonly object _sharedStateLock = new object();
    /// <summary>
    /// Set by SetSize and SetTransform and cleared by GetSizeAndTransform, so each change pushes
    /// the extent to native code once.
    /// </summary>
    bool _extentSizeDirty;
    MapTransformationParams _transformParams;
    int _widthPixels;
    int _heightPixels;
    bool _pause;
    /// <summary>
    /// Filled by native SetTransformation in UpdateMapExtent; while it is zero, a pulse does not
    /// draw unless the writeable-bitmap path is in use.
    /// </summary>
    IntPtr _directXSurface;

    // these fields are shared between the main and background threads and protected by _drawAndPickLock
    object _drawAndPickLock = new object();

    // these fields are shared between the main and background threads and protected by _hitTestLock
    object _hitTestLock = new object();
    /// <summary>
    /// ProcessHitTests swaps in a new list instead of clearing this one, so the drained requests
    /// can be run outside _hitTestLock.
    /// </summary>
    List<HitTestItem> _hitTests = new List<HitTestItem>();

    private int _threadId;

    /// <summary>
    /// Index passed to GetSystemMetrics; a nonzero result means the process runs in a remote
    /// session.
    /// </summary>
    private const int SM_REMOTESESSION = 0x1000;

    public MapPulseThread(DrawingSurface drawingSurface, NativeMap map, float dpi)
    {
      _dpi = dpi;
      _drawingSurfaceWR = new TypedWeakRef<DrawingSurface>(drawingSurface);
      _mapWR = new TypedWeakRef<NativeMap>(map);
    }

    public void Start()
    {
      // Only one pulse thread may exist; Stop clears _pulseThread so that Start can run again.
      if (_pulseThread != null)
        throw new System.Exception("Already started.");

      Thread previous = _stoppingThread;
      _stoppingThread = null;
      _pulseThread = new Thread(() =>
      {
        // Joining first means the old thread's last draw or native call ends before the new thread
        // unpauses the native map.
        if (previous != null)
          previous.Join();
        ThreadProc();
      })
      {
        // A background thread does not keep the process alive on exit.
        IsBackground = true,
      };
      _pulseThread.Start();
    }

    public void Pause()
    {
      // Pausing is skipped under remote desktop, so the map keeps pulsing there.
      if (RunningInRemoteDesktop)
        return;
      lock (_sharedStateLock)
      {
        // Only sets the flag; the pulse thread pauses the native map and blocks on its next pass.
        _pause = true;
      }
    }

    public void UnPause()
    {
      // UnPause also starts a thread if none is running, such as after Stop.
      if (_pulseThread == null)
        Start();

      lock (_sharedStateLock)
      {
        if (_pause) // otherwise it will always stick
          _unpauseEvent.Set();
      }
    }

    [Conditional("PERFTIMING")]
    internal void StartInterval(string name)
    {
    }

    [Conditional("PERFTIMING")]
    internal void EndInterval(string name)
    {
    }

    [Conditional("PERFTIMING")]
    internal void RecordTiming(string name)
    {
    }

    public void Stop()
    {
      if (_pulseThread != null)
        _stoppingThread = _pulseThread;
      _stopEvent.Set();
      // Clearing the reference lets a later UnPause start a fresh thread, which waits for the old
      // one to finish its last pass.
      _pulseThread = null;
    }

    public void SetSize(int w, int h)
    {
      lock (_sharedStateLock)
      {
        _widthPixels = w;
        _heightPixels = h;
        _extentSizeDirty = true;
      }
    }

    public void SetTransform(MapTransformationParams transformParams)
    {
      lock (_sharedStateLock)
      {
        _transformParams = transformParams;
        _extentSizeDirty = true;
      }
    }

    /// <summary>
    /// Takes one consistent snapshot of the shared state and clears the dirty flag in the same
    /// lock, so a change made during a pass is seen on the next one.
    /// </summary>
    bool GetSizeAndTransform(out int widthPixels, out int heightPixels, out bool pause, out MapTransformationParams transformParams)
    {
      bool dirty;
      lock (_sharedStateLock)
      {
        widthPixels = _widthPixels;
        heightPixels = _heightPixels;
        dirty = _extentSizeDirty;
        _extentSizeDirty = false;
        pause = _pause;
        transformParams = _transformParams;
      }
      return dirty;
    }

    public void HitTestAsync(HitTestItem hitTest)
    {
      lock (_hitTestLock)
      {
        // Coalescing: a new request whose Coalesce key equals a queued request's key replaces that
        // request, so the queue keeps only the latest request per key.
        if (_hitTests.Count > 0 && hitTest.Coalesce != null)
          _hitTests.RemoveAll(hti => hitTest.Coalesce.Equals(hti.Coalesce));
        _hitTests.Add(hitTest);
      }
    }

    private void ThreadProc()
    {
      _threadId = Thread.CurrentThread.ManagedThreadId;
      // The native map is unpaused on entry because a thread that paused it may have ended while
      // it was paused.
      UnpauseNativeMap();
      try
      {
        // Seeds the stored state so the first pulse marks a redraw only if the remote-desktop
        // state has actually changed.
        _useWriteableBitmap = RunningInRemoteDesktop;
        for (;;)
        {
          int w, h;
          bool pause;
          MapTransformationParams transformParams;
          bool dirty = GetSizeAndTransform(out w, out h, out pause, out transformParams);

          if (pause)
          {
            if (PauseAndWaitForUnpause())
              break;
            // After a pause the extent is pushed again, even if size and transform did not change
            // meanwhile.
            dirty = true;
          }

          // With a zero size nothing is drawn, but queued hit tests are still drained;
          // HitTestLayers then returns no results, because no point lies inside a 0×0 area.
          if (w > 0 && h > 0)
          {
            if (dirty)
              UpdateMapExtent(transformParams, w, h);

            UpdateOutOfDateRenderers();
            bool useWriteableBitmap;
            bool wasPulsed = CallMapPulse(out useWriteableBitmap);
            if (!useWriteableBitmap && _directXSurface == IntPtr.Zero) wasPulsed = false;
            if (wasPulsed)
              DrawMap(useWriteableBitmap, w, h);
          }
          // Converts to device pixels: 144 dpi gives a scale factor of 1.5.
          ProcessHitTests(w, h, _dpi / 96f);
          // Waiting on the stop event also serves as the 15 ms sleep between passes.
          if (_stopEvent.WaitOne(_pulseTime))
            break;
        }
      }
      catch (Exception)
      {
      }
    }

    private void PauseNativeMap()
    {
      NativeMapMethods.Pause(_mapWR.Target.NativeMapPtr);
    }

    private void UnpauseNativeMap()
    {
      NativeMapMethods.UnPause(_mapWR.Target.NativeMapPtr);
    }

    /// <summary>
    /// Returns true when the thread should end: either Stop was called or the map was collected
    /// while paused.
    /// </summary>
    private bool PauseAndWaitForUnpause()
    {
      PauseNativeMap();
      for (;;)
      {
        // wake up every 20 seconds to make sure the map has not been garbage collected
        int waitResults = WaitHandle.WaitAny(new WaitHandle[] { _unpauseEvent, _stopEvent }, TimeSpan.FromSeconds(20));
        if (waitResults == 1)
          return true; // stop event was signaled
        if (waitResults != 0) // wait timed out
        {
          if (_mapWR.TryTarget == null)
            return true; // target was garbage collected and we hit the 20 second timeout
        }
        else
          break; // unpause event was signaled
      }
      UnpauseNativeMap();
      // Clearing _pause here lets the next GetSizeAndTransform see the map as running again.
      lock (_sharedStateLock)
      {
        _pause = false;
      }
      return false;
    }

    private void ProcessHitTests(int width, int height, double scaleFactor)
    {
      List<HitTestItem> hitTestsInFlight = null;
      lock (_hitTestLock)
      {
        if (_hitTests.Count == 0)
          return;
        hitTestsInFlight = _hitTests;
        _hitTests = new List<HitTestItem>();
      }
      foreach (var request in hitTestsInFlight)
      {
        SendOrPostCallback cb = null;
        var results = HitTestLayers(request.NativeGraphicsLayers, width, height, request.Point, request.HitWidth, request.HitHeight, request.MaxHits, scaleFactor);
        Action<List<HitResult>> done = request.DoneAction;
        // Exceptions from the caller's callback are swallowed, so one failing request does not
        // stop the others or the thread.
        Action complete = () =>
        {
          try
          {
            done(results);
          }
          catch (Exception) { }
        };

        SendOrPostCallback posting;
        // With a SynchronizationContext, results are posted to it, for example the UI thread;
        // without one, the callback runs on the pulse thread.
        if (request.SyncContext != null)
        {
          if (cb == null)
            cb = ignore => complete();
          posting = cb;
          request.SyncContext.Post(posting, null);
        }
        else
        {
          complete();
        }
      }
    }

    /// <summary>
    /// Runs on the caller's thread against one layer and returns that layer's ids, or null when
    /// nothing was hit.
    /// </summary>
    internal IEnumerable<long> HitTestSynchronous(IHittableNativeLayer nativeGraphicsLayer, Point point, double hitWidth, double hitHeight, int maxHits, double scaleFactor)
    {
      int width, height;
      lock (_sharedStateLock)
      {
        width = _widthPixels;
        height = _heightPixels;
      }
      var results = HitTestLayers(new IHittableNativeLayer[] { nativeGraphicsLayer }, width, height, point, hitWidth, hitHeight, maxHits, scaleFactor);
      return results.Select(r => r.HitIds).FirstOrDefault();
    }
    
    /// <summary>
    /// The point is range-checked in logical units, then scaled. Point (100,50) at scale 1.5
    /// becomes (150,75), and a hit width of 3 becomes Math.Round(4.5), which is 4 because the
    /// default rounding is to even. maxHits is a budget across layers: with 5, a first layer
    /// hitting 3 leaves 2 for the next.
    /// </summary>
    private List<HitResult> HitTestLayers(IEnumerable<IHittableNativeLayer> nativeGraphicsLayers, int screenWidth, int screenHeight, Point point, double hitWidth, double hitHeight, int maxHits, double scaleFactor)
    {
      List<HitResult> results = new List<HitResult>();
      if (double.IsNaN(point.X) || point.X < 0 || point.X >= screenWidth || double.IsNaN(point.Y) || point.Y < 0 || point.Y >= screenHeight)
        return results;
      int x = (int)(point.X * scaleFactor);
      int y = (int)(point.Y * scaleFactor);
      int width = (int)Math.Round(hitWidth * scaleFactor);
      int height = (int)Math.Round(hitHeight * scaleFactor);
      var remainingHits = maxHits;
      foreach (var gl in nativeGraphicsLayers)
      {
        var hitIds = HitTestLayer(gl, x, y, width, height, remainingHits);
        if (hitIds != null)
        {
          results.Add(new HitResult { HittableLayer = gl, HitIds = hitIds });
          remainingHits -= hitIds.Count;
        }
        if (remainingHits <= 0)
          break;
      }
      return results;
    }

    private List<long> HitTestLayer(IHittableNativeLayer layer, int x, int y, int width, int height, int maxHits)
    {
      lock (_drawAndPickLock)
      {
        var hits = layer.PickIds(x, y, width, height, maxHits).ToList();
        // Returns null instead of an empty list, so layers without hits add no HitResult.
        return (hits.Count > 0) ? hits : null;
      }
    }

    public static bool RunningInRemoteDesktop
    {
      get { return 0 != GetSystemMetrics(SM_REMOTESESSION); }
    }

    [DllImport("user32.dll")]
    private static extern int GetSystemMetrics(int smIndex);

    /// <summary>
    /// Returns true when the remote-desktop state flipped or native code asks for a refresh. A
    /// native error is reported through the RuntimeErrors event rather than thrown, so the loop
    /// continues.
    /// </summary>
    private bool CallMapPulse(out bool useWriteableBitmap)
    {
      NativeMap m = _mapWR.Target;
      bool dirty = false;
      useWriteableBitmap = RunningInRemoteDesktop;
      if (useWriteableBitmap != _useWriteableBitmap)
      {
        _useWriteableBitmap = useWriteableBitmap;
        dirty = true;
      }

      bool needsRefresh;
      NativeMapMethods.Pulse(m.NativeMapPtr, out needsRefresh);
      dirty |= needsRefresh;
      string lastError = Interop.GetLastError();
      if (lastError != "")
        RuntimeErrors.ThrowException("Error thrown by MapPulse: \"" + lastError + "\"", null);
      return dirty;
    }

    /// <summary>
    /// Changed renderers and grids are found on the pulse thread, but applied on the UI thread; the
    /// lambda returns IntPtr.Zero only because RunOnUIThread takes a function returning a pointer.
    /// </summary>
    private void UpdateOutOfDateRenderers()
    {
      NativeMap map = _mapWR.Target;
      var nls = map.NativeLayers;

      var gls = GetNativeGraphicsLayer(nls).Where(ngl => ngl.RendererHasChanged).ToArray();
      bool mapGridChanged = map.Owner != null && map.Owner.GetMapGridChanged();
      if (gls.Length > 0 || mapGridChanged)
      {
        DrawingSurface drawingSurface = _drawingSurfaceWR.Target;
        if (drawingSurface != null)
        {
          drawingSurface.RunOnUIThread(() =>
          {
            if (mapGridChanged)
              UpdateMapGrid(_mapWR.Target);

            foreach (var gl in gls)
              gl.UpdateRenderer();

            return IntPtr.Zero;
          });
        }
      }
    }

    /// <summary>
    /// Flattens group layers recursively, so graphics layers at any depth are included.
    /// </summary>
    private IEnumerable<NativeGraphicsLayer> GetNativeGraphicsLayer(IEnumerable<NativeLayer> nativeLayers)
    {
      return nativeLayers.OfType<NativeGraphicsLayer>().Concat(
        nativeLayers.OfType<NativeGroupLayer>().SelectMany(gl => GetNativeGraphicsLayer(gl.NativeLayers)));
    }

    private void UpdateMapGrid(NativeMap map)
    {
      MapGrid grid = map.Owner.MapGrid;
      // An absent, hidden or empty initialized grid is cleared by passing zero levels and
      // properties to native code.
      if (grid == null || !grid.IsVisible || grid.Levels == null || (grid.Levels.Count == 0 && grid.LevelsInitialized))
      {
        NativeMapMethods.SetGrid(map.NativeMapPtr, 0, null, 0, new CoreGridProperty[] { }, 0);
        return;
      }
      CoreGridLevelStyle[] levels = grid.Levels.Select(lvl => lvl.GetInteropStruct()).ToArray();
      CoreGridProperty[] props = grid.Properties.ToArray();
      NativeMapMethods.SetGrid(map.NativeMapPtr, (int)grid.GridType, levels, levels.Length, props, props.Length);
    }

    private void UpdateMapExtent(MapTransformationParams parms, int w, int h)
    {
      NativeMap m = _mapWR.Target;
      // The anchor is placed at the view center; integer division puts it at 400 for a width of
      // 801.
      NativeMapMethods.SetTransformation(m.NativeMapPtr, w, h, parms.MapAnchorX, parms.MapAnchorY, w / 2, h / 2, parms.UnitsPerPixel, parms.Orientation, out _directXSurface);
    }

    private void DrawMap(bool useWriteableBitmap, int w, int h)
    {
      NativeMap m = _mapWR.Target;
      DrawingSurface d = _drawingSurfaceWR.Target;
      if (d != null)
      {
        // Passing IntPtr.Zero selects the writeable-bitmap path instead of the DirectX surface.
        IntPtr painter = d.BeginDraw(useWriteableBitmap ? IntPtr.Zero : _directXSurface, w, h);
        lock (_drawAndPickLock)
        {
          if (!NativeMapMethods.Draw(m.NativeMapPtr, painter))
            RuntimeErrors.ThrowException("Error thrown by MapDraw: \"" + Interop.GetLastError() + "\"", null);
        }
        d.EndDraw(w, h);
      }
    }
  }
}
