using System.Runtime.InteropServices;

namespace ESRI.ArcGISExplorer.Internal
{
  /// <summary>
  /// Holds the native IUnknown of a Geometry wrapper and guards access to it
  /// </summary>
  internal partial struct WrapperCore3
  {
    #region Member Variables

    /// <summary>
    /// Only ever goes from false to true; the Disposed setter rejects false, so a released wrapper
    /// cannot be revived.
    /// </summary>
    private bool _disposed;
    /// <summary>
    /// Null until Init runs; Attached, Check and the lazy construction paths all key off this being
    /// null.
    /// </summary>
    private unsafe IUnknown* _pUnk;
    private uint _threadId;
    /// <summary>
    /// Per-instance number taken from WrapperCoreStatic.NextUID, assigned once in OnConstruction.
    /// </summary>
    private int _uid;

    #endregion

    [DllImport("kernel32.dll")]
    private static extern uint GetCurrentThreadId();

    #region Initialisation

    /// <summary>
    /// Stores the IUnknown and the thread it belongs to
    /// </summary>
    /// <param name="pUnk">IUnknown pointer</param>
    private unsafe void Init(IUnknown* pUnk)
    {
      // A null pointer would leave the wrapper looking unattached, so Guard would try to construct
      // it again.
      if (pUnk == null)
      {
        throw new InternalException("Trying to initialise a WrapperCore with a null IUnknown*");
      }
      // The pointer can be set only once; attaching a second object would silently drop the first.
      if (_pUnk != null)
      {
        throw new InternalException("Trying to set the IUnknown* on a WrapperCore which already has an IUnknown*");
      }
      // Taken again here because the object may be attached on a different thread from the one
      // that built the wrapper.
      _threadId = GetCurrentThreadId();
      _pUnk = pUnk;
    }

    /// <summary>
    /// On construction
    /// </summary>
    /// <param name="wrapper">the owning wrapper</param>
    internal void OnConstruction(ESRI.ArcGISExplorer.Geometry.Geometry wrapper)
    {
      Environment.Init();
      // Construction must happen on an STA thread; the captured thread id is later enforced by
      // CheckThread.
      ComHelpers.CheckSTAThread();
      _threadId = GetCurrentThreadId();
      // Increment before reading, so the first wrapper gets NextUID + 1 of the starting value.
      WrapperCoreStatic.NextUID++;
      _uid = WrapperCoreStatic.NextUID;
      // The trace message builds a stack trace, so it is only formatted when the trace source is
      // enabled.
      if (Logger.IsEnabled(LogSource.WrapperTrace))
      {
        Logger.Log(MakeTraceMessage(wrapper, "OnConstruction"), LogSource.WrapperTrace);
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Thread the wrapped object belongs to
    /// </summary>
    internal uint ThreadId
    {
      get
      {
        return _threadId;
      }
    }

    /// <summary>
    /// Whether the wrapped object has been released; can only be set to true
    /// </summary>
    internal bool Disposed
    {
      get
      {
        return _disposed;
      }
      set
      {
        // Disposal is one-way; clearing the flag would let calls reach a released object.
        if (!value)
        {
          throw new InternalException("Disposed flag set to false.");
        }
        _disposed = value;
      }
    }

    /// <summary>
    /// Attached
    /// </summary>
    internal unsafe bool Attached
    {
      get
      {
        return GetIUnknown() != null;
      }
    }

    #endregion

    #region Methods

    internal unsafe IUnknown* GetIUnknown()
    {
      return _pUnk;
    }

    /// <summary>
    /// Builds a message for the wrapper trace log
    /// </summary>
    /// <param name="wrapper">the owning wrapper</param>
    /// <param name="message">message text</param>
    /// <returns>formatted trace message</returns>
    internal string MakeTraceMessage(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, string message)
    {
      // Elapsed time is left-aligned in six characters with two decimals, e.g. 3.5 becomes "3.50
      // ".
      return string.Format("{0,-6:0.00} {1} {2} {3}",
        Environment.GetTimeSinceInitialization(),
        GetInfo(wrapper),
        message,
        Environment.GetStackTrace(2));
    }

    /// <summary>
    /// Sets the IUnknown of the wrapper
    /// </summary>
    /// <param name="wrapper">the owning wrapper</param>
    /// <param name="pUnk">IUnknown pointer</param>
    internal unsafe void SetIUnknown(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, IUnknown* pUnk)
    {
      // Init throws on a null or repeated pointer before anything is logged.
      Init(pUnk);
      if (Logger.IsEnabled(LogSource.WrapperTrace))
      {
        Logger.Log(MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
      }
    }

    /// <summary>
    /// Sets the IUnknown of the wrapper and registers the wrapper for it
    /// </summary>
    /// <param name="wrapper">the owning wrapper</param>
    /// <param name="pUnk">IUnknown pointer</param>
    internal unsafe void AttachNew(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, IUnknown* pUnk)
    {
      SetIUnknown(wrapper, pUnk);
      // Registered only after the pointer is stored, so the map never holds a wrapper without one.
      WrapperMap.AddGeometry(pUnk, wrapper);
      if (Logger.IsEnabled(LogSource.WrapperTrace))
      {
        Logger.Log(MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);
      }
    }

    /// <summary>
    /// Checks that the object is still valid and used on its own thread
    /// </summary>
    internal unsafe void Check()
    {
      // A null pointer here means construction or attachment never succeeded.
      if (_pUnk == null)
      {
        throw new ExplorerException("Object no longer valid.");
      }
      // Validity is checked before the thread, so an unattached object reports invalid rather than
      // a threading error.
      CheckThread();
    }

    /// <summary>
    /// Checks that the object is used on the thread it was created on
    /// </summary>
    internal void CheckThread()
    {
      // COM objects here belong to the thread that created the wrapper; any other thread is
      // refused.
      if (GetCurrentThreadId() != _threadId)
      {
        ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
      }
    }

    /// <summary>
    /// verifies an COM call
    /// </summary>
    /// <param name="hr">HRESULT</param>
    internal unsafe void Verify(int hr)
    {
      // Negative HRESULTs are failures; zero and positive success codes pass through.
      if (hr < 0)
      {
        throw ExplorerException.FromComError(hr, GetIUnknown());
      }
    }

    /// <summary>
    /// Lazy entry point without full entry point checking
    /// </summary>
    /// <param name="wrapper">the owning wrapper</param>
    internal void EntryPointLazy(ESRI.ArcGISExplorer.Geometry.Geometry wrapper)
    {
      // Unlike Guard, this never constructs the shape and does not require an attached pointer.
      CheckThread();
      if (Disposed)
      {
        throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
      }
    }

    /// <summary>
    /// Entry point; constructs the shape if it is not yet attached
    /// </summary>
    /// <param name="wrapper">the owning wrapper</param>
    internal void Guard(ESRI.ArcGISExplorer.Geometry.Geometry wrapper)
    {
      // Disposal is checked first so a released wrapper is never reconstructed.
      if (Disposed)
      {
        throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
      }
      if (!Attached)
      {
        // Shapes are built on first use; Construct must attach a pointer or the following Check
        // throws.
        wrapper.Construct();
      }
      Check();
    }

    /// <summary>
    /// Gets the unmanaged pointer to IUnknown, constructing the shape if needed
    /// </summary>
    /// <param name="wrapper">the owning wrapper</param>
    internal unsafe IUnknown* _pwIUnknown(ESRI.ArcGISExplorer.Geometry.Geometry wrapper)
    {
      // No disposed or thread check is made here; callers rely on the entry points for that.
      if (!Attached)
      {
        if (Logger.IsEnabled(LogSource.WrapperTrace))
        {
          Logger.Log(MakeTraceMessage(wrapper, "Constructing"), LogSource.WrapperTrace);
        }
        wrapper.Construct();
        if (Logger.IsEnabled(LogSource.WrapperTrace))
        {
          Logger.Log(MakeTraceMessage(wrapper, "Constructed"), LogSource.WrapperTrace);
        }
      }
      return GetIUnknown();
    }

    /// <summary>
    /// Exposes the internal COM object
    /// </summary>
    /// <param name="wrapper">the owning wrapper</param>
    internal unsafe object GetInternalObject(ESRI.ArcGISExplorer.Geometry.Geometry wrapper)
    {
      // Calling _pwIUnknown forces construction, so the pointer is not null unless Construct
      // failed to attach.
      System.IntPtr pointer = new System.IntPtr((void*)_pwIUnknown(wrapper));
      return Marshal.GetObjectForIUnknown(pointer);
    }

    #endregion

    #region Cached Interfaces

    public unsafe esriGeometry.IGeometry* GetCachedIGeometry(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, esriGeometry.IGeometry** pCachedValue)
    {
      // Queried once per cache slot; the caller owns the slot and keeps the result for later
      // calls.
      if (*pCachedValue == null)
      {
        *pCachedValue = NativeMethods.QueryIGeometry(_pwIUnknown(wrapper));
      }
      return *pCachedValue;
    }

    public unsafe esriGeometry.IEnvelope2* GetCachedIEnvelope2(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, esriGeometry.IEnvelope2** pCachedValue)
    {
      if (*pCachedValue == null)
      {
        *pCachedValue = NativeMethods.QueryIEnvelope2(_pwIUnknown(wrapper));
      }
      return *pCachedValue;
    }

    public unsafe esriGeometry.IPoint* GetCachedIPoint(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, esriGeometry.IPoint** pCachedValue)
    {
      if (*pCachedValue == null)
      {
        *pCachedValue = NativeMethods.QueryIPoint(_pwIUnknown(wrapper));
      }
      return *pCachedValue;
    }

    public unsafe esriGeometry.IPolyline* GetCachedIPolyline(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, esriGeometry.IPolyline** pCachedValue)
    {
      if (*pCachedValue == null)
      {
        *pCachedValue = NativeMethods.QueryIPolyline(_pwIUnknown(wrapper));
      }
      return *pCachedValue;
    }

    public unsafe esriGeometry.IPolygon* GetCachedIPolygon(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, esriGeometry.IPolygon** pCachedValue)
    {
      if (*pCachedValue == null)
      {
        *pCachedValue = NativeMethods.QueryIPolygon(_pwIUnknown(wrapper));
      }
      return *pCachedValue;
    }

    public unsafe esriGeometry.IGeometryCollection* GetCachedIGeometryCollection(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, esriGeometry.IGeometryCollection** pCachedValue)
    {
      if (*pCachedValue == null)
      {
        *pCachedValue = NativeMethods.QueryIGeometryCollection(_pwIUnknown(wrapper));
      }
      return *pCachedValue;
    }

    public unsafe esriGeometry.IMultiPatch* GetCachedIMultiPatch(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, esriGeometry.IMultiPatch** pCachedValue)
    {
      if (*pCachedValue == null)
      {
        *pCachedValue = NativeMethods.QueryIMultiPatch(_pwIUnknown(wrapper));
      }
      return *pCachedValue;
    }

    public unsafe esriGeometry.IMultipoint* GetCachedIMultipoint(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, esriGeometry.IMultipoint** pCachedValue)
    {
      if (*pCachedValue == null)
      {
        *pCachedValue = NativeMethods.QueryIMultipoint(_pwIUnknown(wrapper));
      }
      return *pCachedValue;
    }

    public unsafe esriGeometry.IPointCollection4* GetCachedIPointCollection4(ESRI.ArcGISExplorer.Geometry.Geometry wrapper, esriGeometry.IPointCollection4** pCachedValue)
    {
      if (*pCachedValue == null)
      {
        *pCachedValue = NativeMethods.QueryIPointCollection4(_pwIUnknown(wrapper));
      }
      return *pCachedValue;
    }

    #endregion
  }
}
