/*
 * Wraps a native IAP token-info object and reads its fields: access, ID and refresh tokens, token
 * type, scopes, the two expiry times, a hash and an equality test. Each getter begins a trace
 * entry, calls the matching native export with an out error pointer, converts or wraps the result,
 * keeps the wrapper reachable and then checks the error. Unlike the credential wrapper, this class
 * derives from CoreWrapperBase and overrides PrivateDestroyHandle to release its native object
 * through a destroy export. Instances come only from factory methods that wrap a handle with no
 * reference-table lookup.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  /// <summary>
  /// Contains information used for authentication.
  /// </summary>
  internal sealed class CoreIAPTokenInfo : CoreWrapperBase
  {
    /// <summary>
    /// Native exports. The string getters return a CoreInteropString that Interop.ConvertString
    /// turns into a managed string; dates and scopes come back as pointers to native objects.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPTokenInfo_destroy", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern void CoreRT_IAPTokenInfo_destroy(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPTokenInfo_getAccessToken", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern CoreInteropString CoreRT_IAPTokenInfo_getAccessToken(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPTokenInfo_getExpirationDate", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern IntPtr /* ::Esri::ArcGISRuntime::CoreDateTime* */ CoreRT_IAPTokenInfo_getExpirationDate(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPTokenInfo_getIdToken", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern CoreInteropString CoreRT_IAPTokenInfo_getIdToken(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPTokenInfo_getIdTokenExpirationDate", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern IntPtr /* ::Esri::ArcGISRuntime::CoreDateTime* */ CoreRT_IAPTokenInfo_getIdTokenExpirationDate(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPTokenInfo_getRefreshToken", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern CoreInteropString CoreRT_IAPTokenInfo_getRefreshToken(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPTokenInfo_getScopes", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern IntPtr /* ::Esri::ArcGISRuntime::CoreArray<::Esri::ArcGISRuntime::CoreString>* */ CoreRT_IAPTokenInfo_getScopes(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPTokenInfo_getTokenType", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern CoreInteropString CoreRT_IAPTokenInfo_getTokenType(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// std::size_t is received as a signed long, so on a 64-bit platform a hash with its top bit
    /// set reads as negative; 0x8000000000000000, for example, becomes long.MinValue.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPTokenInfo_hash", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern long /* std::size_t */ CoreRT_IAPTokenInfo_hash(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// The native bool arrives as an sbyte and is turned into a bool in IsEqual.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_IAPTokenInfo_isEqual", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe extern sbyte /* bool */ CoreRT_IAPTokenInfo_isEqual(IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ thisHandle, IntPtr /* const ::Esri::ArcGISRuntime::CoreIAPTokenInfo* */ other, IntPtr* outErrorHandle);

    private CoreIAPTokenInfo(IntPtr handle)
      : base(handle)
    {
    }

    /// <summary>
    /// Releases the native object through the destroy export, with any error written to the
    /// caller's pointer, then logs the handle as destroyed.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPTokenInfo_destroy", Handle);
      CoreRT_IAPTokenInfo_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Left empty because this wrapper registers no native callbacks, so there is nothing to
    /// detach.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Returns null for a zero handle. Any other handle gets a fresh wrapper on every call, so two
    /// calls with the same handle return two distinct managed objects.
    /// </summary>
    internal static CoreIAPTokenInfo PrivateCreateFromHandle(IntPtr handle)
    {
      CoreIAPTokenInfo result = null;

      if (handle != IntPtr.Zero)
      {
        result = new CoreIAPTokenInfo(handle);
      }

      return result;
    }

    internal static CoreIAPTokenInfo PrivateCreateFromHandleInternal_CoreIAPTokenInfo(IntPtr handle)
    {
      // Wraps the handle with no zero check, so a zero handle yields a wrapper around nothing.
      return new CoreIAPTokenInfo(handle);
    }

    /// <summary>
    /// Gets the access token.
    /// </summary>
    public unsafe string AccessToken
    {
      get
      {
        // ::Esri::ArcGISRuntime::CoreString ::Esri::ArcGISRuntime::CoreIAPTokenInfo::getAccessToken() const

        IntPtr error;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPTokenInfo_getAccessToken", Handle);
        // Converts the native string to a managed one before the error is checked; EndNativeCall
        // gets IntPtr.Zero since no native pointer is returned.
        string csharpResult = Interop.ConvertString(CoreRT_IAPTokenInfo_getAccessToken(this, &error));
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);

        // KeepAlive holds the wrapper reachable until the native call has returned, so it cannot
        // be finalized and destroyed mid-call.
        GC.KeepAlive(this);
        Interop.CheckError(error);

        return csharpResult;
      }
    }

    /// <summary>
    /// Gets the expiration date. The expiration date is the date-time that the access token expires at.
    /// </summary>
    public unsafe CoreDateTime ExpirationDate
    {
      get
      {
        // ::Esri::ArcGISRuntime::CoreDateTime ::Esri::ArcGISRuntime::CoreIAPTokenInfo::getExpirationDate() const

        IntPtr error;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPTokenInfo_getExpirationDate", Handle);
        IntPtr nativeResult = CoreRT_IAPTokenInfo_getExpirationDate(this, &error);
        InteropTrace.Log.EndNativeCall(callId, nativeResult, error);

        // The returned date pointer is wrapped through CoreDateTime's factory before the error
        // check runs.
        CoreDateTime result = CoreDateTime.PrivateCreateFromHandle(nativeResult);

        GC.KeepAlive(this);
        Interop.CheckError(error);

        return result;
      }
    }

    /// <summary>
    /// Gets the ID token.
    /// </summary>
    public unsafe string IdToken
    {
      get
      {
        // ::Esri::ArcGISRuntime::CoreString ::Esri::ArcGISRuntime::CoreIAPTokenInfo::getIdToken() const

        IntPtr error;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPTokenInfo_getIdToken", Handle);
        string csharpResult = Interop.ConvertString(CoreRT_IAPTokenInfo_getIdToken(this, &error));
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);

        GC.KeepAlive(this);
        Interop.CheckError(error);

        return csharpResult;
      }
    }

    /// <summary>
    /// Gets the ID token expiration date. The ID token expiration date is the date-time that the ID token expires at.
    /// </summary>
    public unsafe CoreDateTime IdTokenExpirationDate
    {
      get
      {
        // ::Esri::ArcGISRuntime::CoreDateTime ::Esri::ArcGISRuntime::CoreIAPTokenInfo::getIdTokenExpirationDate() const

        IntPtr error;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPTokenInfo_getIdTokenExpirationDate", Handle);
        IntPtr nativeResult = CoreRT_IAPTokenInfo_getIdTokenExpirationDate(this, &error);
        InteropTrace.Log.EndNativeCall(callId, nativeResult, error);

        // This follows the same steps as ExpirationDate, but for the ID token's expiry.
        CoreDateTime result = CoreDateTime.PrivateCreateFromHandle(nativeResult);

        GC.KeepAlive(this);
        Interop.CheckError(error);

        return result;
      }
    }

    /// <summary>
    /// Gets the refresh token.
    /// </summary>
    public unsafe string RefreshToken
    {
      get
      {
        // ::Esri::ArcGISRuntime::CoreString ::Esri::ArcGISRuntime::CoreIAPTokenInfo::getRefreshToken() const

        IntPtr error;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPTokenInfo_getRefreshToken", Handle);
        string csharpResult = Interop.ConvertString(CoreRT_IAPTokenInfo_getRefreshToken(this, &error));
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);

        GC.KeepAlive(this);
        Interop.CheckError(error);

        return csharpResult;
      }
    }

    /// <summary>
    /// Gets the scopes.
    /// </summary>
    public unsafe CoreArray Scopes
    {
      get
      {
        // ::Esri::ArcGISRuntime::CoreArray<::Esri::ArcGISRuntime::CoreString> ::Esri::ArcGISRuntime::CoreIAPTokenInfo::getScopes() const

        IntPtr error;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPTokenInfo_getScopes", Handle);
        IntPtr nativeResult = CoreRT_IAPTokenInfo_getScopes(this, &error);
        InteropTrace.Log.EndNativeCall(callId, nativeResult, error);

        // The caller gets an untyped CoreArray and must read its items as strings.
        CoreArray result = CoreArray.PrivateCreateFromHandle(nativeResult);

        GC.KeepAlive(this);
        Interop.CheckError(error);

        return result;
      }
    }

    /// <summary>
    /// Gets the token type.
    /// </summary>
    public unsafe string TokenType
    {
      get
      {
        // ::Esri::ArcGISRuntime::CoreString ::Esri::ArcGISRuntime::CoreIAPTokenInfo::getTokenType() const

        IntPtr error;

        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPTokenInfo_getTokenType", Handle);
        string csharpResult = Interop.ConvertString(CoreRT_IAPTokenInfo_getTokenType(this, &error));
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);

        GC.KeepAlive(this);
        Interop.CheckError(error);

        return csharpResult;
      }
    }

    /// <summary>
    /// Returns a hash of this Info.
    /// </summary>
    public unsafe long Hash()
    {
      // ::std::size_t ::Esri::ArcGISRuntime::CoreIAPTokenInfo::hash() const

      IntPtr error;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPTokenInfo_hash", Handle);
      // The raw 64-bit value is returned unchanged; equal token infos are expected to be compared
      // with IsEqual, not by hash alone.
      long csharpResult = CoreRT_IAPTokenInfo_hash(this, &error);
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);

      GC.KeepAlive(this);
      Interop.CheckError(error);

      return csharpResult;
    }

    /// <summary>
    /// Compares this IAPTokenInfo to another.
    /// </summary>
    public unsafe bool IsEqual(CoreIAPTokenInfo other)
    {
      // bool ::Esri::ArcGISRuntime::CoreIAPTokenInfo::isEqual(const ::Esri::ArcGISRuntime::CoreIAPTokenInfo & other) const

      IntPtr error;

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_IAPTokenInfo_isEqual", Handle);
      // Any non-zero byte counts as true: 1 gives true and 0 gives false.
      bool csharpResult = CoreRT_IAPTokenInfo_isEqual(this, other, &error) != 0;
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, error);

      GC.KeepAlive(this);
      // other is kept alive as well, since its handle was passed to native code during the call.
      GC.KeepAlive(other);
      Interop.CheckError(error);

      return csharpResult;
    }
  }
}
