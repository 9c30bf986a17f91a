/*
 * Exposes a native layer-time-info object as read-only properties. These are the start, end and
 * track-id field names, a live-data flag, the interval, an obsolete count and unit, the time
 * extent and the time reference. There is no public constructor, so instances come only from the
 * handle factories when another native call hands back a handle. Each getter opens a trace entry,
 * makes one native call, closes the entry, keeps the wrapper reachable and then checks the error
 * slot. Handle-valued results go through the result type's PrivateCreateFromHandle on each read.
 */
using System.Runtime.InteropServices;
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreLayerTimeInfo : CoreWrapperBase
    {
        /// <summary>
        /// Every import ends with a pointer to an error slot that native code writes. Callers pass
        /// the address of an uninitialized local.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerTimeInfo_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LayerTimeInfo_destroy(nint thisHandle, nint* outErrorHandle);
    

        /// <summary>
        /// The field-name getters return CoreInteropString, which the properties convert with
        /// Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerTimeInfo_getEndTimeField", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_LayerTimeInfo_getEndTimeField(nint thisHandle, nint* outErrorHandle);
    

        /// <summary>
        /// Returns a signed byte rather than a bool, and HasLiveData turns it into a bool.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerTimeInfo_getHasLiveData", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_LayerTimeInfo_getHasLiveData(nint thisHandle, nint* outErrorHandle);
    

        /// <summary>
        /// Returns a raw handle that Interval wraps as a CoreTimeValue.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerTimeInfo_getInterval", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LayerTimeInfo_getInterval(nint thisHandle, nint* outErrorHandle);
    

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerTimeInfo_getStartTimeField", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_LayerTimeInfo_getStartTimeField(nint thisHandle, nint* outErrorHandle);
    

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerTimeInfo_getTimeExtent", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LayerTimeInfo_getTimeExtent(nint thisHandle, nint* outErrorHandle);
    

        /// <summary>
        /// The import is kept alongside getInterval, and any use draws a compiler warning.
        /// </summary>
        [Obsolete("100.2.0 Use ref@LayerTimeInfo.interval instead.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerTimeInfo_getTimeInterval", ExactSpelling = true)]
        private static extern unsafe long CoreRT_LayerTimeInfo_getTimeInterval(nint thisHandle, nint* outErrorHandle);
    

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerTimeInfo_getTimeReference", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LayerTimeInfo_getTimeReference(nint thisHandle, nint* outErrorHandle);
    

        /// <summary>
        /// Also marked obsolete, so calling it draws the same compiler warning.
        /// </summary>
        [Obsolete("100.2.0 Use ref@LayerTimeInfo.interval instead.")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerTimeInfo_getTimeUnit", ExactSpelling = true)]
        private static extern unsafe CoreTimeUnit CoreRT_LayerTimeInfo_getTimeUnit(nint thisHandle, nint* outErrorHandle);
    

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerTimeInfo_getTrackIdField", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_LayerTimeInfo_getTrackIdField(nint thisHandle, nint* outErrorHandle);
    

        /// <summary>
        /// The only constructor, and it is private. Managed code can wrap an existing native object
        /// here but never create one.
        /// </summary>
        private CoreLayerTimeInfo(IntPtr handle) : base(handle)
        {
        }

        
        /// <summary>
        /// Passing this where an nint is expected relies on a conversion from the wrapper to its
        /// native handle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The trace entry opens before the destroy call, so HandleDestroyed can pair with it
            // through callId.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerTimeInfo_destroy", this.Handle);
            CoreRT_LayerTimeInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
    

        /// <summary>
        /// The class holds no native callbacks, so there is nothing to detach.
        /// </summary>
        protected override void DisposeCallbacks()
{
}

        /// <summary>
        /// A zero handle gives null instead of a wrapper around IntPtr.Zero.
        /// </summary>
        internal static CoreLayerTimeInfo PrivateCreateFromHandle(IntPtr handle)
{
    CoreLayerTimeInfo instance = null;
    if (handle != IntPtr.Zero)
    {
        instance = new CoreLayerTimeInfo(handle);
    }
    return instance;
}

/// <summary> Internal function used for marshalling source generated code. </summary>
internal static CoreLayerTimeInfo PrivateCreateFromHandleInternal_CoreLayerTimeInfo(IntPtr handle)
{
    // Wraps every handle, even IntPtr.Zero, so callers of this factory get an instance whatever
    // the handle value.
    return new CoreLayerTimeInfo(handle);
}
          


/// <summary>
/// Read from native code on every access. The interop string is converted before the error check.
/// </summary>
public unsafe string EndTimeField
{
    get
    {
        IntPtr errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerTimeInfo_getEndTimeField", Handle);
        string ret__result = Interop.ConvertString(CoreRT_LayerTimeInfo_getEndTimeField(this, &errorHandle));
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        // Keeps the wrapper reachable until the native call returns, so it cannot be collected
        // while its handle is in use.
        GC.KeepAlive(this);
        // The check comes after the trace entry closes, so a failed call is still logged.
        Interop.CheckError(errorHandle, true);
        return ret__result;
    }
}
        



public unsafe bool HasLiveData
{
    get
    {
        IntPtr errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerTimeInfo_getHasLiveData", Handle);
        // Any non-zero byte counts as true: 1 or -1 give true, and only 0 gives false.
        bool ret__result = CoreRT_LayerTimeInfo_getHasLiveData(this, &errorHandle) != 0;
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret__result;
    }
}
        



/// <summary>
/// Each read wraps the fresh handle through CoreTimeValue.PrivateCreateFromHandle, so a zero handle
/// yields null.
/// </summary>
public unsafe CoreTimeValue Interval
{
    get
    {
        IntPtr errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerTimeInfo_getInterval", Handle);
        IntPtr nativeValue_getInterval= CoreRT_LayerTimeInfo_getInterval(this, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, nativeValue_getInterval, errorHandle);
        CoreTimeValue ret__result = CoreTimeValue.PrivateCreateFromHandle(nativeValue_getInterval);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret__result;
    }
}
        



public unsafe string StartTimeField
{
    get
    {
        IntPtr errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerTimeInfo_getStartTimeField", Handle);
        string ret__result = Interop.ConvertString(CoreRT_LayerTimeInfo_getStartTimeField(this, &errorHandle));
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret__result;
    }
}
        



/// <summary>
/// Each read wraps the fresh handle through CoreTimeExtent.PrivateCreateFromHandle, so a zero
/// handle yields null.
/// </summary>
public unsafe CoreTimeExtent TimeExtent
{
    get
    {
        IntPtr errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerTimeInfo_getTimeExtent", Handle);
        IntPtr nativeValue_getTimeExtent= CoreRT_LayerTimeInfo_getTimeExtent(this, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, nativeValue_getTimeExtent, errorHandle);
        CoreTimeExtent ret__result = CoreTimeExtent.PrivateCreateFromHandle(nativeValue_getTimeExtent);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret__result;
    }
}
        



        /// <summary>
        /// Returns the native long unchanged, and using the property draws an obsolete warning.
        /// </summary>
        [Obsolete("100.2.0 Use ref@LayerTimeInfo.interval instead.")]
public unsafe long TimeInterval
{
    get
    {
        IntPtr errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerTimeInfo_getTimeInterval", Handle);
        long ret__result = CoreRT_LayerTimeInfo_getTimeInterval(this, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret__result;
    }
}
        



/// <summary>
/// Each read wraps the fresh handle through CoreTimeReference.PrivateCreateFromHandle, so a zero
/// handle yields null.
/// </summary>
public unsafe CoreTimeReference TimeReference
{
    get
    {
        IntPtr errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerTimeInfo_getTimeReference", Handle);
        IntPtr nativeValue_getTimeReference= CoreRT_LayerTimeInfo_getTimeReference(this, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, nativeValue_getTimeReference, errorHandle);
        CoreTimeReference ret__result = CoreTimeReference.PrivateCreateFromHandle(nativeValue_getTimeReference);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret__result;
    }
}
        



        /// <summary>
        /// Returns the native enumeration value unchanged, and using the property draws an obsolete
        /// warning.
        /// </summary>
        [Obsolete("100.2.0 Use ref@LayerTimeInfo.interval instead.")]
public unsafe CoreTimeUnit TimeUnit
{
    get
    {
        IntPtr errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerTimeInfo_getTimeUnit", Handle);
        CoreTimeUnit ret__result = CoreRT_LayerTimeInfo_getTimeUnit(this, &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret__result;
    }
}
        



/// <summary>
/// Read from native code on every access, following the same order of trace, KeepAlive and error
/// check as the other string getters.
/// </summary>
public unsafe string TrackIdField
{
    get
    {
        IntPtr errorHandle;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerTimeInfo_getTrackIdField", Handle);
        string ret__result = Interop.ConvertString(CoreRT_LayerTimeInfo_getTrackIdField(this, &errorHandle));
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return ret__result;
    }
}
        
    }
}
