/*
 * Read-only wrapper over a native distance that exposes its numeric value and its linear unit;
 * every getter calls the native library, traces the call and checks the returned error.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed class CoreDistance : CoreWrapperBase
  {
    /// <summary>
    /// Private, so wrappers come only from the two static factories.
    /// </summary>
    private CoreDistance(System.IntPtr handle) : 
        base(handle)
    {
    }
    protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
    {
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Distance_destroy", Handle);
      CoreDistance.CoreRT_Distance_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }
    protected override void DisposeCallbacks()
    {
    }
    /// <summary>
    /// Returns null for a zero handle; no identity table is kept, so wrapping the same handle twice
    /// yields two separate wrappers.
    /// </summary>
    internal static CoreDistance PrivateCreateFromHandle(System.IntPtr handle)
    {
      CoreDistance __instance = null;
      if (handle != System.IntPtr.Zero)
      {
        __instance = new CoreDistance(handle);
      }
      return __instance;
    }
    /// <summary>
    /// Skips the zero check, so callers must pass a valid handle.
    /// </summary>
    internal static CoreDistance PrivateCreateFromHandleInternal_CoreDistance(System.IntPtr handle)
    {
      return new CoreDistance(handle);
    }
    /// <summary>
    /// The returned unit handle is handed to CoreLinearUnit.PrivateCreateFromHandle before
    /// CheckError runs, so the wrapping happens even when the call reported an error.
    /// </summary>
    public unsafe CoreLinearUnit Unit
    {
      get
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Distance_getUnit", Handle);
        var ___result = CoreDistance.CoreRT_Distance_getUnit(this, &__errorHandle);
        InteropTrace.Log.EndNativeCall(callId, ___result, __errorHandle);
        var __result = CoreLinearUnit.PrivateCreateFromHandle(___result);
        System.GC.KeepAlive(this);
        Interop.CheckError(__errorHandle);
        return __result;
      }
    }
    /// <summary>
    /// The value comes straight from the native object; there is no setter, so a distance cannot be
    /// changed through this wrapper.
    /// </summary>
    public unsafe System.Double Value
    {
      get
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Distance_getValue", Handle);
        var __result = CoreDistance.CoreRT_Distance_getValue(this, &__errorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(__errorHandle);
        return __result;
      }
    }
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_Distance_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_Distance_getUnit(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe System.Double CoreRT_Distance_getValue(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
  }
}
