/*
 * Connects native request-required notifications to a single managed handler.
 * SetRequestRequiredCallback stores the handler and a delegate in static fields, passes the
 * delegate to the native export, checks the reported error and keeps the returned handle. When
 * native code calls the delegate, OnPrivateCoreRequest_GlobalRequestRequired wraps the request
 * handle in a CoreRequest and hands it to the stored handler. A later registration overwrites the
 * earlier one.
 */
using Esri.ArcGISRuntime;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
  internal class CoreEnvironment
  {
    private static ICoreCallback_Request_RequestRequired s_setRequestRequiredCallback;
    private static IntPtr s_callbackHandleSetRequestRequiredCallback;
    private delegate void PrivateCoreRequest_GlobalRequestRequired(IntPtr user_data, IntPtr request);
    /// <summary>
    /// Held statically so the garbage collector cannot collect the delegate while native code still
    /// holds a pointer to it.
    /// </summary>
    private static PrivateCoreRequest_GlobalRequestRequired s_delegateSetRequestRequiredCallback;
    [DllImport("RuntimeCoreNet200_4.dll", EntryPoint = "CoreRT_ArcGISRuntimeEnvironment_setRequestRequiredCallback")]
    private static extern IntPtr CoreRT_ArcGISRuntimeEnvironment_setRequestRequiredCallback(PrivateCoreRequest_GlobalRequestRequired requestRequired, IntPtr callbackHandle, out IntPtr outErrorHandle);

    public static void SetRequestRequiredCallback(ICoreCallback_Request_RequestRequired requestRequired)
    {
      if (requestRequired == null) throw new ArgumentNullException("requestRequired");

      // Keep alive reference in case the GC might try to collect requestRequired
      s_setRequestRequiredCallback = requestRequired;

      s_delegateSetRequestRequiredCallback = new PrivateCoreRequest_GlobalRequestRequired(OnPrivateCoreRequest_GlobalRequestRequired);

      long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISRuntimeEnvironment_setRequestRequiredCallback", IntPtr.Zero);
      IntPtr callbackHandle =
        CoreRT_ArcGISRuntimeEnvironment_setRequestRequiredCallback(s_delegateSetRequestRequiredCallback, 
          IntPtr.Zero, 
          out IntPtr outErr
        );
      // The trace is closed with the error handle before CheckError runs, so failed calls are
      // logged as well.
      InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErr);

      Interop.CheckError(outErr, true, default(GCHandle));
      s_callbackHandleSetRequestRequiredCallback = callbackHandle;
    }

    private static void OnPrivateCoreRequest_GlobalRequestRequired(IntPtr user_data, IntPtr request)
    {
      long callId = InteropTrace.Log.BeginCallback("Request_globalRequestRequired", IntPtr.Zero);
      InteropTrace.Log.HandleReceived(callId, "CoreRequest", request);
      // The native CoreRequest object is temporary and only alive for the duration of this call,
      // so any fields need to be retrieved here and cached as needed in the .NET object.
      CoreRequest csharperequest = CoreRequest.PrivateCreateFromHandle(request);
      // A null wrapper is skipped, so the handler never receives null, and EndCallback still
      // closes the trace.
      if (csharperequest != null)
      {
        s_setRequestRequiredCallback?.RequestRequired(csharperequest);
      }
      InteropTrace.Log.EndCallback(callId);
    }
  }
}
