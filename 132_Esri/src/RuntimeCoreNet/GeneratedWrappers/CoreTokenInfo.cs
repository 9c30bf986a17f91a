/*
 * Wraps a native token-info object holding an access token, its expiration date and an SSL flag,
 * and exposes them as read-only properties plus hash, equality and expiry queries. Instances come
 * either from the public constructor, which asks native code to create the object and adopts the
 * returned handle, or from PrivateCreateFromHandle for handles that already exist. Each accessor
 * follows the same steps: open a trace entry, call the native export with the wrapper's handle and
 * an error slot, close the trace entry, keep the wrapper reachable with GC.KeepAlive, then pass
 * the error slot to Interop.CheckError. The native object is released through
 * PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Security;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed class CoreTokenInfo : CoreWrapperBase
  {
    private CoreTokenInfo(IntPtr handle) : base(handle)
    {
    }

    /// <summary>
    /// Releases the native object. The error is written through the caller-supplied pointer rather
    /// than checked here. The trace records the handle as destroyed instead of closing a normal
    /// call.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenInfo_destroy", Handle);
      CoreRT_TokenInfo_destroy((CoreWrapperBase) this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// This type registers no native callbacks, so there is nothing to detach when it is disposed.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    internal static CoreTokenInfo PrivateCreateFromHandle(IntPtr handle)
    {
      CoreTokenInfo retValue = null;
      // A zero handle yields null; otherwise a new wrapper is always built. Unlike
      // CoreTokenCredential.PrivateCreateFromHandle, no existing wrapper is looked up by instance
      // id, so two calls with the same handle give two distinct proxies.
      if (handle != IntPtr.Zero)
      {
        retValue = new CoreTokenInfo(handle);
      }

      return retValue;
    }

    /// <summary>
    ///  This is called to create instances that are returned by the public API
    /// </summary>
    internal static CoreTokenInfo PrivateCreateFromHandleInternal_CoreTokenInfo(IntPtr handle)
    {
      // No zero-handle check is made here, so a zero handle produces a wrapper rather than null.
      return new CoreTokenInfo(handle);
    }

    #region Ctor

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenInfo_destroy", ExactSpelling = true)]
    static private unsafe extern void CoreRT_TokenInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenInfo_getAccessToken", ExactSpelling = true)]
    static private extern CoreInteropString CoreRT_TokenInfo_getAccessToken(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// Returns a handle to a native date object, which ExpirationDate wraps as a CoreDateTime.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenInfo_getExpirationDate", ExactSpelling = true)]
    static private extern IntPtr CoreRT_TokenInfo_getExpirationDate(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// Booleans cross the boundary as sbyte: 1 for true and 0 for false on input, and any nonzero
    /// value reads as true on output.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenInfo_getIsSSLRequired", ExactSpelling = true)]
    static private extern sbyte CoreRT_TokenInfo_getIsSSLRequired(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenInfo_hash", ExactSpelling = true)]
    static private extern long CoreRT_TokenInfo_hash(IntPtr thisHandle, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenInfo_isEqual", ExactSpelling = true)]
    static private extern sbyte CoreRT_TokenInfo_isEqual(IntPtr thisHandle, IntPtr other, out IntPtr outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenInfo_isExpired", ExactSpelling = true)]
    static private extern sbyte CoreRT_TokenInfo_isExpired(IntPtr thisHandle, out IntPtr outErrorHandle);

    /// <summary>
    /// Instantiates a new TokenInfo with the specified parameters
    /// </summary>
    /// <param name="accessToken">accessToken</param>.
    /// <param name="expirationDate">expirationDate</param>.
    /// <param name="isSslRequired">isSslRequired</param>.
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TokenInfo_create", ExactSpelling = true)]
    private static unsafe extern IntPtr CoreRT_TokenInfo_create([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __accessToken_native, IntPtr __expirationDate_native, sbyte __isSslRequired_native, IntPtr* __outErrorHandle_native);
    #endregion Ctor

    /// <summary>
    /// Instantiates a new TokenInfo with the specified parameters
    /// </summary>
    /// <param name="accessToken">accessToken</param>.
    /// <param name="expirationDate">expirationDate</param>.
    /// <param name="isSslRequired">isSslRequired</param>.
    public unsafe CoreTokenInfo(string accessToken, CoreDateTime expirationDate, bool isSslRequired)
        :this(System.IntPtr.Zero)

    {
     // The chained constructor leaves the wrapper without a handle. The native object is created
     // below and its handle adopted with SetHandle, so the wrapper owns it from then on.
     IntPtr __errorInfoHandle = IntPtr.Zero;
     long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenInfo_create", IntPtr.Zero);

        // The bool is narrowed to sbyte, so isSslRequired true passes 1. The date is passed as its
        // native handle through the CoreWrapperBase conversion to IntPtr.
        var __result = CoreRT_TokenInfo_create(Interop.PassStringToCore(accessToken), (CoreWrapperBase) expirationDate, isSslRequired ? (sbyte) 1 : (sbyte) 0, &__errorInfoHandle);
      InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
      // Keeps expirationDate reachable until the native create has returned, so finalization
      // cannot release its handle during the call.
      GC.KeepAlive(expirationDate);
      // The handle is adopted before the error check. This is why the failure path below has to
      // dispose the wrapper.
      SetHandle(__result);

      if (__errorInfoHandle != IntPtr.Zero)
      {
        // if the handle is set, MUST call Dispose whether or not this was
        //called within a using() block
        // this cleans up .NET proxy that is already created but never returned
        this.Dispose();
      }

      Interop.CheckError(__errorInfoHandle);
    }

    #region Properties

    public unsafe string AccessToken
    {
      get 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenInfo_getAccessToken", this.Handle);
      // The native string result is converted to a managed string at once, before the trace entry
      // is closed.
      string __result =  Interop.ConvertString(CoreRT_TokenInfo_getAccessToken((CoreWrapperBase)this, out __errorInfoHandle));
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      return __result;
      }
    }

    public unsafe CoreDateTime ExpirationDate
    {
      get 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenInfo_getExpirationDate", this.Handle);
      var __result = CoreRT_TokenInfo_getExpirationDate((CoreWrapperBase)this, out __errorInfoHandle);
      // Getters that return a handle pass it to EndNativeCall so the trace records it;
      // value-returning getters pass IntPtr.Zero instead.
      InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
      var __result2 = CoreDateTime.PrivateCreateFromHandle(__result);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      return __result2;
      }
    }

    public unsafe bool IsSSLRequired
    {
      get 
      {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenInfo_getIsSSLRequired", this.Handle);
      bool __result = CoreRT_TokenInfo_getIsSSLRequired((CoreWrapperBase)this, out __errorInfoHandle) != 0;
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
      GC.KeepAlive(this);
      Interop.CheckError(__errorInfoHandle);
      return __result;
      }
    }


    #endregion Properties

    #region Functions
#pragma warning disable 0067, 0108, 0169, 0219
    /// <summary>
    /// Returns an integer hash value of the token info object. This value is based upon the objects properties.
    /// </summary>
    public unsafe long Hash()
    {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenInfo_hash", this.Handle);

        // The hash is computed by native code, not from the managed wrapper, so it reflects the
        // native object's state rather than wrapper identity.
        var __result = CoreRT_TokenInfo_hash((CoreWrapperBase)this, out __errorInfoHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(__errorInfoHandle);
        return __result;
    }

    /// <summary>
    /// Indicates if the provided token info is equal to the one this method is invoked on.
    /// </summary>
    /// <return>(bool) true: they are equal; false: they are not equal.</return>
    /// <param name="other">other</param>.
    public unsafe bool IsEqual(CoreTokenInfo other)
    {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenInfo_isEqual", this.Handle);

        // Both handles go to native code for comparison, so equality is decided by the native
        // objects and not by wrapper reference. Both wrappers are then kept alive until past the
        // call.
        var __result = CoreRT_TokenInfo_isEqual((CoreWrapperBase)this, (CoreWrapperBase) other, out __errorInfoHandle) != 0;
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
        GC.KeepAlive(this);
        GC.KeepAlive(other);
        Interop.CheckError(__errorInfoHandle);
        return __result;
    }

    /// <summary>
    /// Indicates if the token contained by this credential has expired.
    /// </summary>
    internal unsafe bool IsExpired()
    {
        IntPtr __errorInfoHandle = IntPtr.Zero;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_TokenInfo_isExpired", this.Handle);

        // Expiry is evaluated natively on every call. The wrapper caches no result, so a later
        // call can return a different answer.
        var __result = CoreRT_TokenInfo_isExpired((CoreWrapperBase)this, out __errorInfoHandle) != 0;
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
        GC.KeepAlive(this);
        Interop.CheckError(__errorInfoHandle);
        return __result;
    }

    #endregion Functions
#pragma warning restore 0067, 0108, 0169, 0219
  }
}
