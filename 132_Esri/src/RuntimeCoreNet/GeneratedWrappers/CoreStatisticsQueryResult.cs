/*
 * Wraps a native statistics query result whose only operation hands out a CoreIterator over it.
 * The constructor is private, so instances come only from the static factories that adopt a handle
 * produced elsewhere.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

// StatisticsQueryResult
internal sealed class CoreStatisticsQueryResult : CoreWrapperBase
{
    /// <summary>
    /// Passes the caller's error slot to native destroy instead of checking it here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryResult_destroy", Handle);
        CoreRT_StatisticsQueryResult_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }
          
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Returns null for a zero handle and a new wrapper otherwise.
    /// </summary>
    internal static CoreStatisticsQueryResult PrivateCreateFromHandle(IntPtr handle)
    {
        CoreStatisticsQueryResult newObject = null;
        if (handle != IntPtr.Zero)
        {
            newObject = new CoreStatisticsQueryResult(handle);
        }
        return newObject;
    }

    /// <summary>
    /// Wraps even a zero handle, unlike PrivateCreateFromHandle.
    /// </summary>
    internal 
    static 
    CoreStatisticsQueryResult PrivateCreateFromHandleInternal_CoreStatisticsQueryResult(IntPtr handle)
    {
        return new CoreStatisticsQueryResult(handle);
    }

    private CoreStatisticsQueryResult(IntPtr handle) :
        base(handle)
    {
    }

    // Methods

    public CoreIterator Iterator()
    {
        // Each call makes its own native call and wraps the returned handle before the error
        // check, so the handle has an owner if the check throws.
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryResult_iterator", Handle);
        IntPtr returnValue = CoreRT_StatisticsQueryResult_iterator(this, out IntPtr errorHandle);
        InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
        CoreIterator returnObject = CoreIterator.PrivateCreateFromHandle(returnValue);
        // Keeps the result wrapper reachable until the native iterator call has finished, since
        // only its handle was passed.
        GC.KeepAlive(this);
        Interop.CheckError(errorHandle, true);
        return returnObject;
    }
    
    // P/Invokes

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_StatisticsQueryResult_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern IntPtr CoreRT_StatisticsQueryResult_iterator(IntPtr thisHandle, out IntPtr outErrorHandle);
}
