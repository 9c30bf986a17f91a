/*
 * Bridges two native KML interaction callbacks to managed listener objects. The public constructor
 * creates the native object, and each Set*Callback method first unregisters any callback already
 * installed. Then, for a non-null listener, it stores the listener weakly, keeps a strong delegate
 * to an instance method, registers that delegate natively and records the handle returned. When
 * native code invokes the delegate, the instance method resolves the weak reference and forwards
 * the bool to the listener, doing nothing if the listener is gone. DisposeCallbacks passes null to
 * both setters so both registrations are removed.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// Allows an event listener to be informed about user interactions with a KML layer.
  /// </summary>
  internal class CoreKMLInteractiveEvents : CoreWrapperBase
  {
    /// <summary>
    /// Handle returned by native registration; zero means no callback is installed, and a non-zero
    /// value is what the setter passes back to unregister.
    /// </summary>
    private System.IntPtr _callbackHandleSetExecuteNextEventCallback = System.IntPtr.Zero;
    private System.IntPtr _callbackHandleSetIsEscapeKeyCallback = System.IntPtr.Zero;
    /// <summary>
    /// Strong delegate references keep the marshalled function pointers valid while native code may
    /// still call them.
    /// </summary>
    private PrivateCoreKMLInteractiveEvents_ExecuteNextEventCallback _delegateSetExecuteNextEventCallback = null;
    private PrivateCoreKMLInteractiveEvents_IsEscapeKeyCallback _delegateSetIsEscapeKeyCallback = null;
    /// <summary>
    /// Listeners are held weakly, so registering one does not keep it alive; once it is collected,
    /// calls are silently dropped.
    /// </summary>
    private System.WeakReference<ICoreCallback_KMLInteractiveEvents_ExecuteNextEventCallback> _weakSetExecuteNextEventCallback = null;
    private System.WeakReference<ICoreCallback_KMLInteractiveEvents_IsEscapeKeyCallback> _weakSetIsEscapeKeyCallback = null;
    /// <summary>
    /// Function corert_kmlinteractiveevents_create
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_KMLInteractiveEvents_create")]
    private static extern System.IntPtr
      CoreRT_KMLInteractiveEvents_create (out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_kmlinteractiveevents_destroy
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_KMLInteractiveEvents_destroy")]
    private static extern void
      CoreRT_KMLInteractiveEvents_destroy (System.IntPtr interactiveEvents, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_kmlinteractiveevents_setexecutenexteventcallback
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_KMLInteractiveEvents_setExecuteNextEventCallback")]
    private static extern System.IntPtr
      CoreRT_KMLInteractiveEvents_setExecuteNextEventCallback (System.IntPtr interactiveEvents, PrivateCoreKMLInteractiveEvents_ExecuteNextEventCallback executeNextEvent, System.IntPtr callbackHandle, out System.IntPtr outErrorHandle);
    
    /// <summary>
    /// Function corert_kmlinteractiveevents_setisescapekeycallback
    /// </summary>
    [System.Runtime.InteropServices.DllImport ("libRuntimeCoreNet", EntryPoint="CoreRT_KMLInteractiveEvents_setIsEscapeKeyCallback")]
    private static extern System.IntPtr
      CoreRT_KMLInteractiveEvents_setIsEscapeKeyCallback (System.IntPtr interactiveEvents, PrivateCoreKMLInteractiveEvents_IsEscapeKeyCallback isEscapeKey, System.IntPtr callbackHandle, out System.IntPtr outErrorHandle);

    /// <summary>
    /// Target of the marshalled delegate: the bool from native code is forwarded unchanged to the
    /// listener if one is set and still alive.
    /// </summary>
    private void onPrivateCoreKMLInteractiveEvents_ExecuteNextEventCallback(bool outValidEvent)
    {
      CoreKMLInteractiveEvents _this = this;
      if (_this == null) {
        return;
      }
      
      ICoreCallback_KMLInteractiveEvents_ExecuteNextEventCallback executeNextEvent = null;
      if(_this._weakSetExecuteNextEventCallback == null || !_this._weakSetExecuteNextEventCallback.TryGetTarget(out executeNextEvent))
        return;

      executeNextEvent.ExecuteNextEventCallback(outValidEvent);

    }

    /// <summary>
    /// Same forwarding as the execute-next-event handler, but for the escape-key listener.
    /// </summary>
    private void onPrivateCoreKMLInteractiveEvents_IsEscapeKeyCallback(bool outIsEscapeKey)
    {
      CoreKMLInteractiveEvents _this = this;
      if (_this == null) {
        return;
      }
      
      ICoreCallback_KMLInteractiveEvents_IsEscapeKeyCallback isEscapeKey = null;
      if(_this._weakSetIsEscapeKeyCallback == null || !_this._weakSetIsEscapeKeyCallback.TryGetTarget(out isEscapeKey))
        return;

      isEscapeKey.IsEscapeKeyCallback(outIsEscapeKey);

    }
    
    
    /// <summary>
    /// Constructor that creates the CoreKMLInteractiveEvents from the handle generated in C++.
    /// </summary>
    protected CoreKMLInteractiveEvents (System.IntPtr handle) : 
      base (handle)
    {
    }
    
    /// <summary>
    /// Method that handles destroying the handle.
    /// </summary>
    protected override void PrivateDestroyHandle (out System.IntPtr errorInfoHandle)
    {  
        CoreRT_KMLInteractiveEvents_destroy(this, out errorInfoHandle);
    }
    
    /// <summary>
    /// Method that handles releasing any callbacks.
    /// </summary>
    protected override void DisposeCallbacks ()
    {
        // Passing null to each setter unregisters any installed callback without installing a new
        // one.
        SetExecuteNextEventCallback (null);
        SetIsEscapeKeyCallback (null);
    }
    
    /// <summary>
    /// Creates the CoreKMLInteractiveEvents from an IntPtr that is returned from C++.
    /// </summary>
    internal static CoreKMLInteractiveEvents PrivateCreateFromHandle (System.IntPtr handle)
    {
      CoreKMLInteractiveEvents returnValue = null;
      if (handle != System.IntPtr.Zero) {
        returnValue = new CoreKMLInteractiveEvents (handle);
      }
      return returnValue;
    }
    
    /// <summary>
    /// Chains to the protected constructor with a zero handle, then creates the native object and
    /// attaches its handle with SetHandle.
    /// </summary>
    public CoreKMLInteractiveEvents() : 
      this (System.IntPtr.Zero)
    {
      System.IntPtr errorInfoHandle;
      System.IntPtr handle = CoreRT_KMLInteractiveEvents_create (out errorInfoHandle);
      SetHandle(handle);
      // On a creation error the half-built wrapper is disposed before CheckError runs, so the
      // handle set above is released even if CheckError then throws.
      if (errorInfoHandle != System.IntPtr.Zero) {
        Dispose();
      }
Interop.CheckError (errorInfoHandle);
    }

    /// <summary>
    /// Sets the callback for ExecuteNextEventCallback.
    /// </summary>
    public void SetExecuteNextEventCallback(ICoreCallback_KMLInteractiveEvents_ExecuteNextEventCallback executeNextEvent)
    {
      // Calls after disposal do nothing and touch neither the fields nor the native object.
      if (IsDisposed) {
        return;
      }
      
      if (_callbackHandleSetExecuteNextEventCallback != System.IntPtr.Zero) {
        System.IntPtr errorInfoHandle;
        // Unregistering passes a null delegate together with the stored handle, and CheckError is
        // called with a second argument of false here, unlike on the registration path below.
        CoreRT_KMLInteractiveEvents_setExecuteNextEventCallback (this, null, _callbackHandleSetExecuteNextEventCallback, out errorInfoHandle);
        Interop.CheckError (errorInfoHandle, false);
        
        // All three pieces of state are cleared together, so a later call with null finds a zero
        // handle and skips unregistering.
        _weakSetExecuteNextEventCallback = null;
        _delegateSetExecuteNextEventCallback = null;
        _callbackHandleSetExecuteNextEventCallback = System.IntPtr.Zero;
      }
      
      if(executeNextEvent != null)
      {
        _weakSetExecuteNextEventCallback = new System.WeakReference<ICoreCallback_KMLInteractiveEvents_ExecuteNextEventCallback>(executeNextEvent);
        // The delegate goes into a field before it is marshalled, so it cannot be collected while
        // native code holds its function pointer.
        _delegateSetExecuteNextEventCallback = onPrivateCoreKMLInteractiveEvents_ExecuteNextEventCallback;
        System.IntPtr errorInfoHandle;
        // Registration passes a zero callback handle, and the handle returned is saved below for
        // the next unregister.
        System.IntPtr callbackHandle = CoreRT_KMLInteractiveEvents_setExecuteNextEventCallback(this, _delegateSetExecuteNextEventCallback, System.IntPtr.Zero, out errorInfoHandle);
        Interop.CheckError (errorInfoHandle);
        
        _callbackHandleSetExecuteNextEventCallback = callbackHandle;
      }
// Keeps the wrapper reachable until both native calls above have completed.
System.GC.KeepAlive (this);
    }

    /// <summary>
    /// Sets the callback for IsEscapeKeyCallback.
    /// </summary>
    public void SetIsEscapeKeyCallback(ICoreCallback_KMLInteractiveEvents_IsEscapeKeyCallback isEscapeKey)
    {
      if (IsDisposed) {
        return;
      }
      
      // Same unregister-then-register sequence as SetExecuteNextEventCallback, using the
      // escape-key handle, delegate and weak reference.
      if (_callbackHandleSetIsEscapeKeyCallback != System.IntPtr.Zero) {
        System.IntPtr errorInfoHandle;
        CoreRT_KMLInteractiveEvents_setIsEscapeKeyCallback (this, null, _callbackHandleSetIsEscapeKeyCallback, out errorInfoHandle);
        Interop.CheckError (errorInfoHandle, false);
        
        _weakSetIsEscapeKeyCallback = null;
        _delegateSetIsEscapeKeyCallback = null;
        _callbackHandleSetIsEscapeKeyCallback = System.IntPtr.Zero;
      }
      
      if(isEscapeKey != null)
      {
        // A new weak reference replaces any earlier one, so only the latest listener receives
        // escape-key calls.
        _weakSetIsEscapeKeyCallback = new System.WeakReference<ICoreCallback_KMLInteractiveEvents_IsEscapeKeyCallback>(isEscapeKey);
        _delegateSetIsEscapeKeyCallback = onPrivateCoreKMLInteractiveEvents_IsEscapeKeyCallback;
        System.IntPtr errorInfoHandle;
        System.IntPtr callbackHandle = CoreRT_KMLInteractiveEvents_setIsEscapeKeyCallback(this, _delegateSetIsEscapeKeyCallback, System.IntPtr.Zero, out errorInfoHandle);
        Interop.CheckError (errorInfoHandle);
        
        _callbackHandleSetIsEscapeKeyCallback = callbackHandle;
      }
System.GC.KeepAlive (this);
    }
  }
}
