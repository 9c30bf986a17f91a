/*
 * Wraps a native display filter definition handle and reports its object type. The class is
 * abstract: instances come from PrivateCreateFromHandle, which asks the native side for the type
 * and builds the matching subclass, a manual or a scale definition. Unlike the display filter
 * wrapper, it keeps no instance id table, so each call makes a new wrapper for the handle.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal abstract class CoreDisplayFilterDefinition : CoreWrapperBase
  {
    protected CoreDisplayFilterDefinition(System.IntPtr handle) : 
        base(handle)
    {
    }
    /// <summary>
    /// Frees the native definition without first checking for a zero handle; any error goes out
    /// through errorInfoHandle.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
    {
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilterDefinition_destroy", Handle);
      CoreDisplayFilterDefinition.CoreRT_DisplayFilterDefinition_destroy(this, errorInfoHandle);
      InteropTrace.Log.HandleDestroyed(callId, Handle);
    }
    protected override void DisposeCallbacks()
    {
    }
    /// <summary>
    /// Returns null for a zero handle. Any object type not matched below ends in
    /// NotSupportedException instead of a wrapper.
    /// </summary>
    internal static unsafe CoreDisplayFilterDefinition PrivateCreateFromHandle(System.IntPtr ptr)
    {
      if (ptr == System.IntPtr.Zero)
      {
        return null;
      }
      System.IntPtr errorHandle;
      var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilterDefinition_getObjectType", ptr);
      var __result = CoreDisplayFilterDefinition.CoreRT_DisplayFilterDefinition_getObjectType(ptr, &errorHandle);
      InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
      Interop.CheckError(errorHandle);
      switch (__result)
      {
        case CoreDisplayFilterDefinitionType.ManualDisplayFilterDefinition:
        {
          return CoreManualDisplayFilterDefinition.PrivateCreateFromHandleInternal_CoreManualDisplayFilterDefinition(ptr);
        }
        case CoreDisplayFilterDefinitionType.ScaleDisplayFilterDefinition:
        {
          return CoreScaleDisplayFilterDefinition.PrivateCreateFromHandleInternal_CoreScaleDisplayFilterDefinition(ptr);
        }
      };
      throw new System.NotSupportedException("Unable to create instance of CoreDisplayFilterDefinition for ObjectType " + __result);
    }
    /// <summary>
    /// Reads the type again from the native object on each access; KeepAlive holds the wrapper, and
    /// its handle, until the native call returns.
    /// </summary>
    internal unsafe CoreDisplayFilterDefinitionType ObjectType
    {
      get
      {
        System.IntPtr __errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DisplayFilterDefinition_getObjectType", Handle);
        var __result = CoreDisplayFilterDefinition.CoreRT_DisplayFilterDefinition_getObjectType(this, &__errorHandle);
        InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle);
        System.GC.KeepAlive(this);
        Interop.CheckError(__errorHandle);
        return __result;
      }
    }
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_DisplayFilterDefinition_destroy(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
    [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe CoreDisplayFilterDefinitionType CoreRT_DisplayFilterDefinition_getObjectType(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
  }
}
