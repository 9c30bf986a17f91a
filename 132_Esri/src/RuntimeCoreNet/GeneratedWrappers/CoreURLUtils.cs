using System;
using System.Linq;

namespace RuntimeCoreNet.GeneratedWrappers
{
#nullable enable
  internal static partial class CoreURLUtils
  {
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_URLUtils_convertToHTTPS", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_URLUtils_convertToHTTPS([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, out IntPtr outErrorHandle); // CoreRT_URLUtils_convertToHTTPS

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_URLUtils_getServerContext", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_URLUtils_getServerContext([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, out IntPtr outErrorHandle); // CoreRT_URLUtils_getServerContext

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_URLUtils_getServerInfoURL", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_URLUtils_getServerInfoURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, out IntPtr outErrorHandle); // CoreRT_URLUtils_getServerInfoURL

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_URLUtils_isHTTP", ExactSpelling = true)]
    private static extern unsafe byte CoreRT_URLUtils_isHTTP([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, out IntPtr outErrorHandle); // CoreRT_URLUtils_isHTTP

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_URLUtils_isHTTPS", ExactSpelling = true)]
    private static extern unsafe byte CoreRT_URLUtils_isHTTPS([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, out IntPtr outErrorHandle); // CoreRT_URLUtils_isHTTPS

    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_URLUtils_normalize", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_URLUtils_normalize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, out IntPtr outErrorHandle); // CoreRT_URLUtils_normalize

    /// <summary>
    /// Runs the environment hook before the first call to any method of this class, so the native
    /// side is prepared before any URL call.
    /// </summary>
    static CoreURLUtils()
    {
      Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
    }

    #region Static methods

    /// <summary>
    /// Convert the given URL to HTTPS.
    /// </summary>
    /// <param name="url">A URL</param>
    ///  <returns>The updated URL</returns>
    ///  <since>100.9.0</since>
    public static string ConvertToHTTPS(string url)
    {
          // Static helpers have no instance, so every trace entry here passes a zero handle.
          // Results are strings or flags rather than handles, so the end entry records zero too.
          Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_URLUtils_convertToHTTPS", System.IntPtr.Zero);
          // The URL crosses as a native string through PassStringToCore, and the result is copied
          // back into a managed string by ConvertString.
          string __result_native = Interop.ConvertString(CoreRT_URLUtils_convertToHTTPS(Interop.PassStringToCore(url), out IntPtr __outErrorHandle_native));
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                    Interop.CheckError(__outErrorHandle_native);
                    return __result_native;
    }

    /// <summary>
    /// Extract the server root context from the given URL.
    /// server root context example: <c> https://sampleserver.com/arcgis</c> from <c> https://sampleserver.com/arcgis/rest/server/FeatureServer/0</c>
    /// </summary>
    /// <param name="url">A URL</param>
    ///  <returns>The server root context</returns>
    ///  <since>100.9.0</since>
    public static string GetServerContext(string url)
    {
          Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_URLUtils_getServerContext", System.IntPtr.Zero);
          string __result_native = Interop.ConvertString(CoreRT_URLUtils_getServerContext(Interop.PassStringToCore(url), out IntPtr __outErrorHandle_native));
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                    Interop.CheckError(__outErrorHandle_native);
                    return __result_native;
    }

    /// <summary>
    /// Extract the server info URL from a given resource URL.
    /// The server info URL is the server URL that provides server metadata about the API endpoint.
    /// For example: <c>https://sampleserver.com/arcgis/rest/info</c> from <c>https://sampleserver.com/arcgis/rest/server/FeatureServer/0</c>
    /// </summary>
    /// <param name="url">A URL</param>
    ///  <returns>The server info URL</returns>
    ///  <since>100.9.0</since>
    public static string GetServerInfoURL(string url)
    {
          Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_URLUtils_getServerInfoURL", System.IntPtr.Zero);
          string __result_native = Interop.ConvertString(CoreRT_URLUtils_getServerInfoURL(Interop.PassStringToCore(url), out IntPtr __outErrorHandle_native));
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                    Interop.CheckError(__outErrorHandle_native);
                    return __result_native;
    }

    /// <summary>
    /// Checks if the given URL is HTTP.
    /// To verify whether a URL call is HTTP and not HTTPS.
    /// </summary>
    /// <param name="url">A URL</param>
    ///  <returns>Returns if the given URL is HTTP</returns>
    ///  <since>100.9.0</since>
    public static bool IsHTTP(string url)
    {
          Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_URLUtils_isHTTP", System.IntPtr.Zero);
          // The native side returns an integer flag, and any nonzero value counts as true.
          bool __result_native = CoreRT_URLUtils_isHTTP(Interop.PassStringToCore(url), out IntPtr __outErrorHandle_native) != 0;
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                    Interop.CheckError(__outErrorHandle_native);
                    return __result_native;
    }

    /// <summary>
    /// Checks if the given URL is HTTPS.
    /// To verify whether a URL call is HTTPS.
    /// </summary>
    /// <param name="url">A URL</param>
    ///  <returns>Returns if the given URL is HTTPS</returns>
    ///  <since>100.9.0</since>
    public static bool IsHTTPS(string url)
    {
          Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_URLUtils_isHTTPS", System.IntPtr.Zero);
          // Same nonzero-means-true rule as IsHTTP.
          bool __result_native = CoreRT_URLUtils_isHTTPS(Interop.PassStringToCore(url), out IntPtr __outErrorHandle_native) != 0;
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                    Interop.CheckError(__outErrorHandle_native);
                    return __result_native;
    }

    /// <summary>
    /// Normalize the URL.
    /// This method will normalize a URL, removing any redundant paths and query parameters.
    /// </summary>
    /// <param name="url">A URL</param>
    ///  <returns>The normalized URL</returns>
    ///  <since>100.9.0</since>
    public static string Normalize(string url)
    {
          Int64 callId = InteropTrace.Log.BeginNativeCall("CoreRT_URLUtils_normalize", System.IntPtr.Zero);
          string __result_native = Interop.ConvertString(CoreRT_URLUtils_normalize(Interop.PassStringToCore(url), out IntPtr __outErrorHandle_native));
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                    Interop.CheckError(__outErrorHandle_native);
                    return __result_native;
    }
    #endregion
  }
}
#nullable restore
