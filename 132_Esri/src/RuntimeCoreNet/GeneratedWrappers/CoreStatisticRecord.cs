/*
 * Wraps a native statistic record and exposes its two parts, Group and Statistics, as
 * CoreDictionary objects read from native code. The private constructor means that instances come
 * only from the static factories, which adopt an existing handle, and nothing here creates the
 * native object. Each property read makes its own native call and passes the returned handle to
 * CoreDictionary.PrivateCreateFromHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

// StatisticRecord
internal sealed class CoreStatisticRecord : CoreWrapperBase
{
    /// <summary>
    /// Passes the caller's error slot to native destroy instead of checking it here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticRecord_destroy", Handle);
        CoreRT_StatisticRecord_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }
          
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Returns null for a zero handle and a new wrapper otherwise, so repeated calls with one
    /// handle give distinct wrappers.
    /// </summary>
    internal static CoreStatisticRecord PrivateCreateFromHandle(IntPtr handle)
    {
        CoreStatisticRecord newObject = null;
        if (handle != IntPtr.Zero)
        {
            newObject = new CoreStatisticRecord(handle);
        }
        return newObject;
    }

    /// <summary>
    /// Wraps without checking for zero, so a zero handle still produces a wrapper.
    /// </summary>
    internal 
    static 
    CoreStatisticRecord PrivateCreateFromHandleInternal_CoreStatisticRecord(IntPtr handle)
    {
        return new CoreStatisticRecord(handle);
    }

    private CoreStatisticRecord(IntPtr handle) :
        base(handle)
    {
    }

    // Methods

    public CoreDictionary Group
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticRecord_getGroup", Handle);
            IntPtr returnValue = CoreRT_StatisticRecord_getGroup(this, out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // The handle is wrapped before the error check, so it already has a managed owner if
            // the check throws.
            CoreDictionary returnObject = CoreDictionary.PrivateCreateFromHandle(returnValue);
            // Keeps the record reachable until the native getter has returned, since only its
            // handle was passed.
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnObject;
        }
    }
    public CoreDictionary Statistics
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticRecord_getStatistics", Handle);
            IntPtr returnValue = CoreRT_StatisticRecord_getStatistics(this, out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // Follows the same order as Group: trace with the raw handle, wrap, keep alive, then
            // check the error.
            CoreDictionary returnObject = CoreDictionary.PrivateCreateFromHandle(returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnObject;
        }
    }
    
    // P/Invokes

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_StatisticRecord_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern IntPtr CoreRT_StatisticRecord_getGroup(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern IntPtr CoreRT_StatisticRecord_getStatistics(IntPtr thisHandle, out IntPtr outErrorHandle);
}
