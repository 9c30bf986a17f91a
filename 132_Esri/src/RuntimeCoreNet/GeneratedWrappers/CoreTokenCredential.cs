using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Security;

namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// Wrapper over a native token credential. Wrappers are looked up by handle and instance id, so
  /// one native object maps to one managed wrapper.
  /// </summary>
  internal sealed class CoreTokenCredential : CoreArcGISCredential
  {
    private CoreTokenCredential(IntPtr handle) : base(handle)
    {
    }

    private CoreTokenCredential(IntPtr handle, long instanceId) : base(handle, instanceId)
    {
    }

    /// <summary>
    /// The language runs this once, before the first instance is made or any static member is used,
    /// so the environment hook always runs before any call into the core.
    /// </summary>
    static CoreTokenCredential()
    {
      ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
    }

    /// <summary>
    /// Returns null for a zero handle. Otherwise it reuses the wrapper already registered for this
    /// handle and instance id, and only makes a new one when none is found.
    /// </summary>
    internal static CoreTokenCredential PrivateCreateFromHandle(IntPtr handle)
    {
      CoreTokenCredential retValue = null;
      if (handle != IntPtr.Zero)
      {
        long coreInstanceId = GetCoreInstanceId(handle);

        retValue = FromReferenceTable(handle, coreInstanceId) as CoreTokenCredential;
        if (retValue == null)
        {
          retValue = new CoreTokenCredential(handle, coreInstanceId);
        }
      }

      return retValue;
    }

    /// <summary>
    ///  This is called to create instances that are returned by the public API
    /// </summary>
    internal static CoreTokenCredential PrivateCreateFromHandleInternal_CoreTokenCredential(IntPtr handle, long instanceId)
    {
      // Unlike PrivateCreateFromHandle, this skips the reference-table lookup and never returns
      // null, even for a zero handle.
      return new CoreTokenCredential(handle, instanceId);
    }

    #region Ctor

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenCredential_getTokenExpirationInterval", ExactSpelling = true)]
    static private extern int CoreRT_TokenCredential_getTokenExpirationInterval(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenCredential_getTokenInfoAsync", ExactSpelling = true)]
    static private extern IntPtr CoreRT_TokenCredential_getTokenInfoAsync(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// Creates a new instance of the TokenCredential object, which is authenticated to access secured services
    /// by acquiring an ArcGIS OAuth token using the provided username, password, URL of the portal, and the token expiration interval.
    /// </summary>
    /// <param name="url">The URL to the service or portal '/generateToken' route.</param>
    /// <param name="username">Text value for the user's username.</param>
    /// <param name="password">Text value for the user's password.</param>
    /// <param name="tokenExpirationInterval">Integer giving how many minutes the generated token will expiration after it was generated</param>
    /// <return>(TokenCredential) Credential object containing an ArcGIS OAuth token.
    /// This object should be used when making secured service calls</return>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenCredential_createAsync", ExactSpelling = true)]
    private static unsafe extern IntPtr CoreRT_TokenCredential_createAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __username_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __password_native, Int32 __tokenExpirationInterval_native, IntPtr* __outErrorHandle_native);

    /// <summary>
    /// Creates a new instance of the TokenCredential object, which is authenticated to access secured services
    /// by acquiring an ArcGIS OAuth token using the provided username, URL of the portal, and the token expiration interval.
    /// </summary>
    /// <param name="url">The URL to the service or portal '/generateToken' route.</param>
    /// <param name="username">Text value for the user's username.</param>
    /// <param name="tokenExpirationInterval">Integer giving how many minutes the generated token will expiration after it was generated</param>.
    /// <return>(TokenCredential) Credential object containing an ArcGIS OAuth token.
    /// This object should be used when making secured service calls</return>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenCredential_createNetworkSecuredAsync", ExactSpelling = true)]
    private static unsafe extern IntPtr CoreRT_TokenCredential_createNetworkSecuredAsync([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __url_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __username_native, Int32 __tokenExpirationInterval_native, IntPtr* __outErrorHandle_native);

    /// <summary>
    /// Creates a new instance of the TokenCredential object, which is authenticated to access secured services
    /// by acquiring an ArcGIS OAuth token using the provided ArcGISAuthenticationChallenge, username, password, and the token expiration interval.
    /// </summary>
    /// <param name="challenge">The challenge issued to request authentication.</param>
    /// <param name="username">Text value for the user's username.</param>
    /// <param name="password">Text value for the user's password.</param>
    /// <param name="tokenExpirationInterval">Integer giving how many minutes the generated token will expiration after it was generated</param>.
    /// <return>(TokenCredential) Credential object containing an ArcGIS OAuth token.
    /// This object should be used when making secured service calls</return>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenCredential_createWithChallengeAsync", ExactSpelling = true)]
    private static unsafe extern IntPtr CoreRT_TokenCredential_createWithChallengeAsync(IntPtr __challenge_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __username_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __password_native, Int32 __tokenExpirationInterval_native, IntPtr* __outErrorHandle_native);
    #endregion Ctor

    #region Properties

    /// <summary>
    /// Read-only. Each read is a native call, and the value is in minutes, as the create methods
    /// document.
    /// </summary>
    public unsafe int TokenExpirationInterval
    {
      get 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenCredential_getTokenExpirationInterval", this.Handle);
      int __result = CoreRT_TokenCredential_getTokenExpirationInterval((CoreWrapperBase)this, out __errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      // Keeps this wrapper reachable until the native call has returned, so collection cannot
      // release the handle while the call still uses it.
      GC.KeepAlive(this);
      // The trace is closed before the error is checked, so the call is logged whether or not the
      // check then throws.
      Interop.CheckError(__errorInfoHandle);
      return __result;
      }
    }


    #endregion Properties

    #region Functions
#pragma warning disable 0067, 0108, 0169, 0219
    /// <summary>
    /// Instantiates a new ArcGIS oauth token credential with the given URL, username, password, and expiration interval.
    /// </summary>
    /// <param name="url">The URL to the service or portal '/generateToken' route.</param>
    /// <param name="username">Text value for the user's username.</param>
    /// <param name="password">Text value for the user's password.</param>
    /// <param name="tokenExpirationInterval">Integer giving how many minutes the generated token will expiration after it was generated</param>
    /// <return>(TokenCredential) Credential object containing an ArcGIS OAuth token.
    /// This object should be used when making secured service calls</return>
    public static unsafe CoreTask CreateAsync(string url, string username, string password, int tokenExpirationInterval)
    {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenCredential_createAsync", IntPtr.Zero);

        // Strings go to the core as byte pointers. The interval is passed unchanged with no range
        // check here, so zero or negative values reach the core as given.
        var __result = CoreRT_TokenCredential_createAsync(Interop.PassStringToCore(url), Interop.PassStringToCore(username), Interop.PassStringToCore(password), tokenExpirationInterval, &__errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
        // The task handle is wrapped before the error check. A zero handle from the core gives a
        // null task.
        var __result2 = CoreTask.PrivateCreateFromHandle(__result);
        Interop.CheckError(__errorInfoHandle);
        return __result2;
    }

    /// <summary>
    /// Creates a new instance of the TokenCredential object, which is authenticated to access secured services
    /// by acquiring an ArcGIS OAuth token using the provided username, URL of the portal, and the token expiration interval.
    /// </summary>
    /// <param name="url">The URL to the service or portal '/generateToken' route.</param>
    /// <param name="username">Text value for the user's username.</param>
    /// <param name="tokenExpirationInterval">Integer giving how many minutes the generated token will expiration after it was generated</param>.
    /// <return>(TokenCredential) Credential object containing an ArcGIS OAuth token.
    /// This object should be used when making secured service calls</return>
    public static unsafe CoreTask CreateNetworkSecuredAsync(string url, string username, int tokenExpirationInterval)
    {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenCredential_createNetworkSecuredAsync", IntPtr.Zero);

        var __result = CoreRT_TokenCredential_createNetworkSecuredAsync(Interop.PassStringToCore(url), Interop.PassStringToCore(username), tokenExpirationInterval, &__errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
        var __result2 = CoreTask.PrivateCreateFromHandle(__result);
        Interop.CheckError(__errorInfoHandle);
        return __result2;
    }

    /// <summary>
    /// Creates a new instance of the TokenCredential object, which is authenticated to access secured services
    /// by acquiring an ArcGIS OAuth token using the provided ArcGISAuthenticationChallenge, username, password, and the token expiration interval.
    /// </summary>
    /// <param name="challenge">The challenge issued to request authentication.</param>
    /// <param name="username">Text value for the user's username.</param>
    /// <param name="password">Text value for the user's password.</param>
    /// <param name="tokenExpirationInterval">Integer giving how many minutes the generated token will expiration after it was generated</param>.
    /// <return>(TokenCredential) Credential object containing an ArcGIS OAuth token.
    /// This object should be used when making secured service calls</return>
    public static unsafe CoreTask CreateWithChallengeAsync(CoreArcGISAuthenticationChallenge challenge, string username, string password, int tokenExpirationInterval)
    {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenCredential_createWithChallengeAsync", IntPtr.Zero);

        var __result = CoreRT_TokenCredential_createWithChallengeAsync((CoreWrapperBase) challenge, Interop.PassStringToCore(username), Interop.PassStringToCore(password), tokenExpirationInterval, &__errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
        var __result2 = CoreTask.PrivateCreateFromHandle(__result);
        // Only the challenge's handle crosses to the core, so the challenge must stay reachable
        // until the native call has returned.
        GC.KeepAlive(challenge);
        
        Interop.CheckError(__errorInfoHandle);
        return __result2;
    }

    /// <summary>
    /// Gets the token info object of the token credential.
    /// </summary>
    public unsafe CoreTask GetTokenInfoAsync()
    {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenCredential_getTokenInfoAsync", this.Handle);

        // A normal, unpinned handle roots this wrapper while the returned task runs, so the
        // credential cannot be collected before the task finishes.
        var thisHandle = GCHandle.Alloc(this);

        var __result = CoreRT_TokenCredential_getTokenInfoAsync((CoreWrapperBase) this, out __errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
        CoreTask  __result2 = CoreTask.PrivateCreateFromHandle(__result);
        
        if (__result2 != null)
          {
            EventHandler completedHandler = null;
            // Runs on completion. It first detaches itself so the task holds no reference to it,
            // then frees the root so the wrapper can be collected.
            completedHandler = delegate (Object o, EventArgs e)
            {
              // unsubscribe ourselves
              __result2.Completed -= completedHandler;
              // release holder to boxed wrapper
              if (thisHandle.IsAllocated)
              {
                // thisHandle is a captured variable, so Free clears the one shared copy. The
                // IsAllocated check stops a second Free, which would throw.
                thisHandle.Free();
              }
            };
            // subscribe our completion handler
            __result2.Completed += completedHandler;
          }
        else
          {
            // release holder to boxed wrapper immediately
            if (thisHandle.IsAllocated)
            {
              // With no task there is no Completed event, so the root must be freed here or it
              // would never be released.
              thisHandle.Free();
            }
          }

        // The GC handle goes to the error check as well. By this point it has either been freed or
        // is owned by the completion handler.
        Interop.CheckError(__errorInfoHandle, true, thisHandle);
        return __result2;
    }

    #endregion Functions
#pragma warning restore 0067, 0108, 0169, 0219
  }
}
