/*
 * Wraps a native distance composite scene symbol, a symbol whose ranges live in a native vector
 * that can be read and replaced. It builds on CoreSymbol and uses that class's instance id lookup,
 * so a handle for an object that already has a registered symbol wrapper can resolve to that
 * wrapper. New symbols come from the default constructor, and existing handles are wrapped by the
 * static factories.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal sealed class CoreDistanceCompositeSceneSymbol : CoreSymbol
  {
    private CoreDistanceCompositeSceneSymbol(System.IntPtr handle) : 
        base(handle)
    {
    }
    private CoreDistanceCompositeSceneSymbol(System.IntPtr handle, System.Int64 instanceId) : 
        base(handle, instanceId)
    {
    }
    /// <summary>
    /// For a zero handle the result is null. If the wrapper registered for this id is not a
    /// CoreDistanceCompositeSceneSymbol, the as cast yields null and the ?? builds a fresh wrapper.
    /// </summary>
    internal static CoreDistanceCompositeSceneSymbol PrivateCreateFromHandle(System.IntPtr handle)
    {
      CoreDistanceCompositeSceneSymbol __instance = null;
      if (handle != System.IntPtr.Zero)
      {
        var instanceId = CoreSymbol.GetCoreInstanceId(handle);
        __instance = (CoreSymbol.FromReferenceTable(handle, instanceId) as CoreDistanceCompositeSceneSymbol) ?? new CoreDistanceCompositeSceneSymbol(handle, instanceId);
      }
      return __instance;
    }
    /// <summary>
    /// Takes an instance id the caller has already fetched and builds a wrapper without consulting
    /// the table.
    /// </summary>
    internal static CoreDistanceCompositeSceneSymbol PrivateCreateFromHandleInternal_CoreDistanceCompositeSceneSymbol(System.IntPtr handle, System.Int64 instanceId)
    {
      return new CoreDistanceCompositeSceneSymbol(handle, instanceId);
    }
    // Default Constructor
    public unsafe CoreDistanceCompositeSceneSymbol() : 
        this(System.IntPtr.Zero)
    {
      // The chained this(IntPtr.Zero) leaves the wrapper unregistered; on a native error Dispose
      // runs before CheckError throws, and only a successful create is registered under its
      // instance id.
      System.IntPtr errorHandle;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceCompositeSceneSymbol_create", System.IntPtr.Zero);
      var __result = CoreDistanceCompositeSceneSymbol.CoreRT_DistanceCompositeSceneSymbol_create(&errorHandle);
      InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
      SetHandle(__result);
      if (errorHandle != System.IntPtr.Zero)
      { 
        Dispose();
      }
      Interop.CheckError(errorHandle);
      RegisterInstance(__result);
    }
    /// <summary>
    /// Each get passes the returned vector handle through CoreVector.PrivateCreateFromHandle, after
    /// tracing and before the error check.
    /// </summary>
    public unsafe CoreVector Ranges
    {
      get
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceCompositeSceneSymbol_getRanges", Handle);
        var ___result = CoreDistanceCompositeSceneSymbol.CoreRT_DistanceCompositeSceneSymbol_getRanges(this, &__errorHandle);
        InteropTrace.Log.EndNativeCall(callId, ___result, __errorHandle);
        var __result = CoreVector.PrivateCreateFromHandle(___result);
        System.GC.KeepAlive(this);
        Interop.CheckError(__errorHandle);
        return __result;
      }
      set
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DistanceCompositeSceneSymbol_setRanges", Handle);
        // The vector wrapper is passed as the native handle, and KeepAlive on value keeps it from
        // being finalized, with its handle freed, before the native setter returns.
        CoreDistanceCompositeSceneSymbol.CoreRT_DistanceCompositeSceneSymbol_setRanges(this, value, &__errorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle);
        System.GC.KeepAlive(this);
        System.GC.KeepAlive(value);
        Interop.CheckError(__errorHandle);
      }
    }
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DistanceCompositeSceneSymbol_create(System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe System.IntPtr CoreRT_DistanceCompositeSceneSymbol_getRanges(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DistanceCompositeSceneSymbol_setRanges(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
  }
}
