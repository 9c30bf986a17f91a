/*
 * Wraps a native IAP credential so managed code can create one, read its authorization code and
 * configuration, fetch its token info and invalidate it. Each member forwards to one native export
 * and follows the same sequence: begin a trace entry, call native code with an out error pointer,
 * end the trace, wrap any returned handle, keep managed arguments reachable, then check the error.
 * Creation, token info and invalidation return a CoreTask rather than a value. The instance forms
 * of these pin the wrapper with a GCHandle until that task's Completed event fires. Wrappers for
 * existing native objects are looked up in the base class's reference table before a new one is
 * built.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// Provides methods to invalidate and get information about the credential.
  /// </summary>
  internal sealed class CoreIAPCredential : CoreArcGISCredential
  {
    /// <summary>
    /// Native exports. Each takes an out pointer through which native code reports an error handle,
    /// and the task-returning ones hand back a pointer that the wrappers below turn into a
    /// CoreTask.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPCredential_createAsync", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern IntPtr /* ::Esri::ArcGISRuntime::CoreTask* */ CoreRT_IAPCredential_createAsync(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPConfiguration* */ configuration, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPCredential_createWithLoginContextAsync", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern IntPtr /* ::Esri::ArcGISRuntime::CoreTask* */ CoreRT_IAPCredential_createWithLoginContextAsync(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPConfiguration* */ configuration, IntPtr /* const ::Esri::ArcGISRuntime::CoreClientReference* */ loginContext, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPCredential_getAuthorizationCode", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern CoreInteropString CoreRT_IAPCredential_getAuthorizationCode(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPCredential* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPCredential_getConfiguration", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern IntPtr /* ::Esri::ArcGISRuntime::CoreIAPConfiguration* */ CoreRT_IAPCredential_getConfiguration(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPCredential* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPCredential_getTokenInfoAsync", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern IntPtr /* ::Esri::ArcGISRuntime::CoreTask* */ CoreRT_IAPCredential_getTokenInfoAsync(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPCredential* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPCredential_invalidateAsync", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern IntPtr /* ::Esri::ArcGISRuntime::CoreTask* */ CoreRT_IAPCredential_invalidateAsync(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPCredential* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPCredential_invalidateWithLogoutContextAsync", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern IntPtr /* ::Esri::ArcGISRuntime::CoreTask* */ CoreRT_IAPCredential_invalidateWithLogoutContextAsync(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPCredential* */ thisHandle, IntPtr /* const ::Esri::ArcGISRuntime::CoreClientReference* */ logoutContext, IntPtr* outErrorHandle);

    /// <summary>
    /// The constructors are private, so instances come only from the factory methods below. The
    /// two-argument form carries the instance id used for reference-table lookups.
    /// </summary>
    private CoreIAPCredential(IntPtr handle)
      : base(handle)
    {
    }

    private CoreIAPCredential(IntPtr handle, long instanceId)
      : base(handle, instanceId)
    {
    }

    static CoreIAPCredential()
    {
      // A static constructor runs once, before the first instance is made or any static member is
      // used, so this environment hook fires before any native call through this class.
      Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
    }

    /// <summary>
    /// Returns null for a zero handle. Otherwise it asks the base class for the handle's instance
    /// id and reuses whatever wrapper the reference table holds for that handle and id. If the
    /// table has none, or holds an object of another type, the as cast yields null and a new
    /// wrapper is built.
    /// </summary>
    internal static CoreIAPCredential PrivateCreateFromHandle(IntPtr handle)
    {
      CoreIAPCredential result = null;

      if (handle != IntPtr.Zero)
      {
        long instanceId = CoreArcGISCredential.GetCoreInstanceId(handle);
        result = CoreArcGISCredential.FromReferenceTable(handle, instanceId) as CoreIAPCredential ??
          new CoreIAPCredential(handle, instanceId);
      }

      return result;
    }

    /// <summary>
    /// Builds a new wrapper unconditionally, with no zero-handle check and no reference-table
    /// lookup; the caller supplies the instance id.
    /// </summary>
    internal static CoreIAPCredential PrivateCreateFromHandleInternal_CoreIAPCredential(IntPtr handle, long instanceId)
    {
      return new CoreIAPCredential(handle, instanceId);
    }

    /// <summary>
    /// Gets the authorization code.
    /// </summary>
    public unsafe string AuthorizationCode
    {
      get
      {
        // ::Esri::ArcGISRuntime::CoreIAPCredential::getAuthorizationCode() const

        IntPtr error;

        // The trace entry is tied to this wrapper's handle. EndNativeCall gets IntPtr.Zero because
        // a string result has no native pointer to record.
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPCredential_getAuthorizationCode", Handle);
        // The native string is converted to a managed string at once, before the error is checked.
        string csharpResult = Interop.ConvertString(CoreRT_IAPCredential_getAuthorizationCode(this, &error));
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);

        // KeepAlive keeps this wrapper reachable until the native call has returned, so the
        // collector cannot finalize it while native code still uses its handle.
        GC.KeepAlive(this);
        Interop.CheckError(error);

        return csharpResult;
      }
    }

    /// <summary>
    /// Gets the configuration.
    /// </summary>
    public unsafe CoreIAPConfiguration Configuration
    {
      get
      {
        // ::Esri::ArcGISRuntime::CoreIAPCredential::getConfiguration() const

        IntPtr error;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPCredential_getConfiguration", Handle);
        IntPtr nativeResult = CoreRT_IAPCredential_getConfiguration(this, &error);
        InteropTrace.Log.EndNativeCall(callId, nativeResult, error);

        // The returned pointer is wrapped through the configuration class's own factory before the
        // error check runs.
        CoreIAPConfiguration result = CoreIAPConfiguration.PrivateCreateFromHandle(nativeResult);

        GC.KeepAlive(this);
        Interop.CheckError(error);

        return result;
      }
    }

    /// <summary>
    /// Creates an IAPCredential from the configuration. Gets tokens using IAP.
    /// </summary>
    public static unsafe CoreTask CreateAsync(CoreIAPConfiguration configuration)
    {
      // ::Esri::ArcGISRuntime::CoreTask* ::Esri::ArcGISRuntime::CoreIAPCredential::createAsync(const ::Esri::ArcGISRuntime::CoreIAPConfiguration & configuration)

      IntPtr error;

      // This is a static call with no instance, so the trace entry starts with IntPtr.Zero as its
      // handle.
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPCredential_createAsync", IntPtr.Zero);
      IntPtr nativeResult = CoreRT_IAPCredential_createAsync(configuration, &error);
      InteropTrace.Log.EndNativeCall(callId, nativeResult, error);

      CoreTask result = CoreTask.PrivateCreateFromHandle(nativeResult);

      // Only the configuration argument has to outlive the native call here, since there is no
      // this.
      GC.KeepAlive(configuration);
      Interop.CheckError(error);

      return result;
    }

    /// <summary>
    /// Creates an IAPCredential from the configuration. Gets tokens using IAP.
    /// </summary>
    internal static unsafe CoreTask CreateWithLoginContextAsync(CoreIAPConfiguration configuration, CoreClientReference loginContext)
    {
      // ::Esri::ArcGISRuntime::CoreTask* ::Esri::ArcGISRuntime::CoreIAPCredential::createAsync(const ::Esri::ArcGISRuntime::CoreIAPConfiguration & configuration, const ::Esri::ArcGISRuntime::CoreClientReference & loginContext)

      IntPtr error;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPCredential_createWithLoginContextAsync", IntPtr.Zero);
      IntPtr nativeResult = CoreRT_IAPCredential_createWithLoginContextAsync(configuration, loginContext, &error);
      InteropTrace.Log.EndNativeCall(callId, nativeResult, error);

      CoreTask result = CoreTask.PrivateCreateFromHandle(nativeResult);

      GC.KeepAlive(configuration);
      // Both arguments stay reachable until the native call has returned.
      GC.KeepAlive(loginContext);
      Interop.CheckError(error);

      return result;
    }

    /// <summary>
    /// Gets the token info of the credential.
    /// </summary>
    public unsafe CoreTask GetTokenInfoAsync()
    {
      // ::Esri::ArcGISRuntime::CoreTask* ::Esri::ArcGISRuntime::CoreIAPCredential::getTokenInfoAsync() const

      IntPtr error;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPCredential_getTokenInfoAsync", Handle);
      // The GCHandle roots this wrapper so it cannot be collected while the asynchronous native
      // operation runs, even if the caller drops every other reference.
      GCHandle thisHandle = GCHandle.Alloc(this);
      IntPtr nativeResult = CoreRT_IAPCredential_getTokenInfoAsync(this, &error);
      InteropTrace.Log.EndNativeCall(callId, nativeResult, error);

      CoreTask result = CoreTask.PrivateCreateFromHandle(nativeResult);

      if (result != null)
      {
        // completedHandler is first set to null so the lambda can refer to itself. On the first
        // completion it unsubscribes and frees the GCHandle, and the IsAllocated check keeps it
        // from freeing twice.
        System.EventHandler completedHandler = null; completedHandler = (o, e) => {
        result.Completed -= completedHandler;
        if( thisHandle.IsAllocated )
        {
          thisHandle.Free();
        }
        };
        result.Completed += completedHandler;
      }
      else if( thisHandle.IsAllocated )
      {
        // No task came back, so no completion will ever free the handle; freeing it now avoids
        // rooting the wrapper forever.
        thisHandle.Free();
      }
      // The GCHandle is handed to the error check together with the error.
      Interop.CheckError(error, true, thisHandle);

      return result;
    }

    /// <summary>
    /// Invalidates the credential.
    /// </summary>
    public unsafe CoreTask InvalidateAsync()
    {
      // ::Esri::ArcGISRuntime::CoreTask* ::Esri::ArcGISRuntime::CoreIAPCredential::invalidateAsync() const

      IntPtr error;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPCredential_invalidateAsync", Handle);
      // This uses the same rooting and release pattern as GetTokenInfoAsync: the wrapper is pinned
      // until the returned task completes, or freed at once if there is no task.
      GCHandle thisHandle = GCHandle.Alloc(this);
      IntPtr nativeResult = CoreRT_IAPCredential_invalidateAsync(this, &error);
      InteropTrace.Log.EndNativeCall(callId, nativeResult, error);

      CoreTask result = CoreTask.PrivateCreateFromHandle(nativeResult);

      if (result != null)
      {
        System.EventHandler completedHandler = null; completedHandler = (o, e) => {
        result.Completed -= completedHandler;
        if( thisHandle.IsAllocated )
        {
          thisHandle.Free();
        }
        };
        result.Completed += completedHandler;
      }
      else if( thisHandle.IsAllocated )
      {
        thisHandle.Free();
      }
      Interop.CheckError(error, true, thisHandle);

      return result;
    }

    /// <summary>
    /// Invalidates the credential.
    /// </summary>
    internal unsafe CoreTask InvalidateWithLogoutContextAsync(CoreClientReference logoutContext)
    {
      // ::Esri::ArcGISRuntime::CoreTask* ::Esri::ArcGISRuntime::CoreIAPCredential::invalidateAsync(const ::Esri::ArcGISRuntime::CoreClientReference & logoutContext) const

      IntPtr error;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPCredential_invalidateWithLogoutContextAsync", Handle);
      GCHandle thisHandle = GCHandle.Alloc(this);
      IntPtr nativeResult = CoreRT_IAPCredential_invalidateWithLogoutContextAsync(this, logoutContext, &error);
      InteropTrace.Log.EndNativeCall(callId, nativeResult, error);

      CoreTask result = CoreTask.PrivateCreateFromHandle(nativeResult);

      // Only the logout context needs KeepAlive. This wrapper is already rooted by the GCHandle
      // until the task completes or turns out to be missing.
      GC.KeepAlive(logoutContext);

      if (result != null)
      {
        System.EventHandler completedHandler = null; completedHandler = (o, e) => {
        result.Completed -= completedHandler;
        if( thisHandle.IsAllocated )
        {
          thisHandle.Free();
        }
        };
        result.Completed += completedHandler;
      }
      else if( thisHandle.IsAllocated )
      {
        thisHandle.Free();
      }
      Interop.CheckError(error, true, thisHandle);

      return result;
    }
  }
}
