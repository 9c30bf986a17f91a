using System;
using System.Runtime.InteropServices;
using esriGeoDatabase;
using ESRI.ArcGISExplorer.Data;

#pragma warning disable 1591

namespace ESRI.ArcGISExplorer.Internal
{
  // Core operations on a core of type IUnknown*.  
  internal partial struct ColumnCollectionCore
  {
    [DllImport("kernel32.dll")]
    private static extern uint GetCurrentThreadId();

    // dispose flag
    private bool _disposed;

    // This wrapper's IUnknown pointer - immutable 
    // (if you want a different IUnknown pointer, then you have to create a different wrapper object).
    private unsafe IUnknown* _pUnk;

    // ThreadId  - set in constructor
    // Used to ensure wrapper is only called on the correct thread
    // the COM thread that created it.
    private uint _threadId;

    // UID - set in constructor  
    // This is a unique id for the wrapper
    private int _uid;

    // pIUnknown must be a non null pointer
    private unsafe void Init(IUnknown* pUnk)
    {
      // pUnk must be non null
      if (pUnk == null)
      {
        // A null pointer would leave the wrapper looking unattached, so lazy construction would
        // run again instead of using the object given.
        throw new InternalException("Trying to initialise a WrapperCore with a null IUnknown*");
      }

      // the pointer should not already be set
      if (_pUnk != null)
      {
        // The pointer is set only once; rebinding would leave WrapperMap pointing this object at a
        // wrapper that no longer matches it.
        throw new InternalException("Trying to set the IUnknown* on a WrapperCore which already has an IUnknown*");
      }

      // set the fields
      _threadId = GetCurrentThreadId();
      // The thread id is taken again here, so the thread that binds the pointer becomes the owning
      // thread even if it differs from the constructing one.
      _pUnk = pUnk;
    }

    internal void OnConstruction(ColumnCollection wrapper)
    {
      // Code in here must *NOT* call wrapper.GetIUnknown(), because it will cause an infinite loop
      Environment.Init();
      // Must run on an STA thread; the thread id taken next is the one every later call is checked
      // against.
      Internal.ComHelpers.CheckSTAThread();

      // this wrapper is called on the COM thread to which the IUnknown belongs
      _threadId = GetCurrentThreadId();

      // assign it a unique id
      ++WrapperCoreStatic.NextUID;
      _uid = WrapperCoreStatic.NextUID;

      if (Logger.IsEnabled(LogSource.WrapperTrace))
        Logger.Log(MakeTraceMessage(wrapper, "OnConstruction"), LogSource.WrapperTrace);
    }

    internal System.UInt32 ThreadId
    {
      get { uint result = _threadId; return result; }
    }

    /// <summary>
    /// Gets a value indicating whether this handle has been released.
    /// </summary>
    internal System.Boolean Disposed
    {
      get { bool result = _disposed; return result; }
      set
      {
        // MUST be set to true
        if (value != true)
        {
          // Disposal cannot be undone; the only allowed value is true.
          throw new InternalException("Disposed flag set to false.");
        }
        _disposed = value;
      }
    }

    // Gets the pointer to the underlying COM object. 
    // The pointer is NULL if the object has not been created.
    internal unsafe IUnknown* GetIUnknown() { IUnknown* result = _pUnk; return result; }

    // My trace message system
    internal string MakeTraceMessage(ColumnCollection wrapper, string message)
    {
      // The first field is padded to at least six characters, e.g. 1.5 seconds is written as "1.50
      // ".
      string result = string.Format("{0,-6:0.00} {1} {2} {3}",
                                  Environment.GetTimeSinceInitialization(), GetInfo(wrapper), message,
                                  Environment.GetStackTrace(2));
      return result;
    }

    internal unsafe System.Boolean Attached
    {
      get
      {
        Boolean result = (GetIUnknown() != null); return result;
      }
    }

    internal unsafe void SetIUnknown(ColumnCollection wrapper, IUnknown* pUnk)
    {
      Init(pUnk);
      if (Logger.IsEnabled(LogSource.WrapperTrace))
        Logger.Log(MakeTraceMessage(wrapper, "Attach"), LogSource.WrapperTrace);
    }

    // adds the wrapper to the wrapped unknown, so that it can be looked up and reused, and doesn't get collected
    internal unsafe void AttachNew(ColumnCollection wrapper, IUnknown* pUnk)
    {
      // initialise the pUnk in the core
      // do it _before_ adding the wrapper, so that it can subsequently be found
      SetIUnknown(wrapper, pUnk);

      // add wrapper to the map, so the com obj can be reused to make a new wrapper
      WrapperMap.AddColumnCollection(pUnk, wrapper);

      // The map entry keeps the wrapper alive and lets the same native object give back this same
      // wrapper.
      if (Logger.IsEnabled(LogSource.WrapperTrace))
        Logger.Log(MakeTraceMessage(wrapper, "AttachNew"), LogSource.WrapperTrace);

    }

    // checks the wrapper still has its pointer, and is on its thread
    internal unsafe void Check()
    {
      // this guards against trying to access a COM pointer on which Release has been called
      if (_pUnk == null)
      {
        // A null pointer here means construction did not bind one; Guard reaches this only after
        // it has tried to construct.
        throw new ExplorerException("Object no longer valid.");
      }

      // check we're on the correct thread.
      CheckThread();
    }

    internal void CheckThread()
    {
      if (GetCurrentThreadId() != _threadId)
      {
        Internal.ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
      }
    }


    // verify - has result HR
    internal unsafe void Verify(int hr)
    {
      // A negative HRESULT means failure; zero and positive values such as S_FALSE pass quietly.
      if (hr < 0)
      {
        throw ExplorerException.FromComError(hr, GetIUnknown());
      }

      return;
    }

    internal void EntryPointLazy(ColumnCollection wrapper)
    {
      // Check the wrapper is on the correct thread.  This is a cheaper check than Check, which also guards that the IUnknown != null
      this.CheckThread();

      // Check that we are not disposed
      if (Disposed)
      {
        throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
      }
    }

    internal void Guard(ColumnCollection wrapper)
    {
      // Check we are not disposed (just flag check, no auto/lazy construction)
      if (Disposed)
      {
        throw new System.ObjectDisposedException("This instance of " + wrapper.GetType().Name + " has been disposed.");
      }

      // Construct the object if required.
      if (!Attached)
      {
        // Construction comes after the disposed check, so a disposed wrapper is never rebuilt.
        wrapper.Construct();
      }

      // Check for validity.
      this.Check();
    }

    internal unsafe IUnknown* _pwIUnknown(ColumnCollection wrapper)
    {
      if (!Attached)
      {
        if (Logger.IsEnabled(LogSource.WrapperTrace))
          Logger.Log(MakeTraceMessage(wrapper, "Constructing"), LogSource.WrapperTrace);
        // Construct must bind the pointer through SetIUnknown or AttachNew; if it does not, this
        // returns null.
        wrapper.Construct();
        if (Logger.IsEnabled(LogSource.WrapperTrace))
          Logger.Log(MakeTraceMessage(wrapper, "Constructed"), LogSource.WrapperTrace);
      }

      IUnknown* result;
      result = GetIUnknown();
      return result;
    }

    internal unsafe object GetInternalObject(ColumnCollection wrapper)
    {
      object result;
      System.IntPtr iunk = new System.IntPtr((void*)_pwIUnknown(wrapper));
      // Builds a runtime callable wrapper over the same native object; calling it from another
      // thread is not guarded here.
      result = System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(iunk);
      return result;
    }
    /// <summary>
    /// Returns the lazily obtained interface, cached in the given field
    /// </summary>
    /// <param name="wrapper">For lazy construction if required</param>
    /// <param name="pCachedValue">The field we lazy load</param>
    unsafe public esriGeoDatabase.IFieldsEdit* GetCachedFieldsEdit(ColumnCollection wrapper, esriGeoDatabase.IFieldsEdit** pCachedValue)
    {
      // The QI runs once per field; afterwards the cached pointer is returned even if the wrapper
      // has been disposed.
      if (*pCachedValue == null)
      {
        //NOTE: get pIUnknown creates the com object and calls construct on the wrapper
        //NOTE: use the pIUnknown to QI the interface we need and assign it to the field
        *pCachedValue = (esriGeoDatabase.IFieldsEdit*)Internal.ComHelpers.QI(
          this._pwIUnknown(wrapper), ref sdct.Marshall.IID_IFieldsEdit);
      }

      //NOTE: return the field
      return *pCachedValue;
    }


    /// <summary>
    /// Returns the lazily obtained interface, cached in the given field
    /// </summary>
    /// <param name="wrapper">For lazy construction if required</param>
    /// <param name="pCachedValue">The field we lazy load</param>
    unsafe public esriGeoDatabase.IFields* GetCachedFields(ColumnCollection wrapper, esriGeoDatabase.IFields** pCachedValue)
    {
      // Once set, the cached IFields pointer is returned as it is, with no thread or disposed
      // check on later calls.
      if (*pCachedValue == null)
      {
        //NOTE: get pIUnknown creates the com object and calls construct on the wrapper
        //NOTE: use the pIUnknown to QI the interface we need and assign it to the field
        *pCachedValue = (esriGeoDatabase.IFields*)Internal.ComHelpers.QI(
          this._pwIUnknown(wrapper), ref sdct.Marshall.IID_IFields);
      }

      //NOTE: return the field
      return *pCachedValue;
    }
  }
}
