/*
 * Wraps a native set of statistics query settings: a CoreVector given as the statistic
 * definitions, group-by and order-by vectors, a where clause, a geometry with a spatial
 * relationship, and a time extent. The public constructor creates the native object from the
 * definitions vector. Each property reads or replaces one setting on that native object. Setters
 * that take wrapper objects pass only their handles, so they keep both this wrapper and the value
 * alive until the native call returns. The where clause crosses as UTF-8 and the spatial
 * relationship as an enum value.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

// StatisticsQueryParameters
internal sealed class CoreStatisticsQueryParameters : CoreWrapperBase
{
    /// <summary>
    /// Chains to the zero-handle private constructor, then creates the native object from the
    /// vector's handle.
    /// </summary>
    public CoreStatisticsQueryParameters(CoreVector statisticDefinitions) : this(IntPtr.Zero) 
    {
        // A zero handle in the trace records that the object does not exist yet.
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_createWith", IntPtr.Zero);
        IntPtr returnValue = CoreRT_StatisticsQueryParameters_createWith(statisticDefinitions,out IntPtr errorHandle);
        InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
        // Only the vector's handle was passed, so the vector is kept reachable until the native
        // create has returned.
        GC.KeepAlive(statisticDefinitions);
        // Stored before the error check so that Dispose below acts on whatever handle native code
        // returned alongside an error.
        SetHandle(returnValue);
        if (errorHandle != IntPtr.Zero)
        {
            Dispose();
        }
		// Runs after disposal, so cleanup has already happened if this check throws.
		Interop.CheckError(errorHandle, true);
    }

    /// <summary>
    /// Passes the caller's error slot to native destroy instead of checking it here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_destroy", Handle);
        CoreRT_StatisticsQueryParameters_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }
          
    /// <summary>
    /// This wrapper registers no callbacks, so there is nothing to detach.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Returns null for a zero handle and a new wrapper otherwise; repeated calls with one handle
    /// give distinct wrappers.
    /// </summary>
    internal static CoreStatisticsQueryParameters PrivateCreateFromHandle(IntPtr handle)
    {
        CoreStatisticsQueryParameters newObject = null;
        if (handle != IntPtr.Zero)
        {
            newObject = new CoreStatisticsQueryParameters(handle);
        }
        return newObject;
    }

    /// <summary>
    /// Has no zero check, so a zero handle still produces a wrapper.
    /// </summary>
    internal 
    static 
    CoreStatisticsQueryParameters PrivateCreateFromHandleInternal_CoreStatisticsQueryParameters(IntPtr handle)
    {
        return new CoreStatisticsQueryParameters(handle);
    }

    /// <summary>
    /// Adopts an existing handle; the public constructor also chains here with a zero handle.
    /// </summary>
    private CoreStatisticsQueryParameters(IntPtr handle) :
        base(handle)
    {
    }

    // Methods

    public CoreGeometry Geometry
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_getGeometry", Handle);
            IntPtr returnValue = CoreRT_StatisticsQueryParameters_getGeometry(this, out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // The returned handle is wrapped before the error check, so it has an owner if the
            // check throws.
            CoreGeometry returnObject = CoreGeometry.PrivateCreateFromHandle(returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnObject;
        }
        set 
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_setGeometry", Handle);
            // The geometry reaches native code as a handle through its implicit conversion to
            // IntPtr.
            CoreRT_StatisticsQueryParameters_setGeometry(this,value,out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // Without this the geometry could be collected while native code still reads its
            // handle.
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true);
        }
    }
    public CoreVector GroupByFieldNames
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_getGroupByFieldNames", Handle);
            IntPtr returnValue = CoreRT_StatisticsQueryParameters_getGroupByFieldNames(this, out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // Wrapped through CoreVector.PrivateCreateFromHandle before the error check, as the
            // geometry getter does.
            CoreVector returnObject = CoreVector.PrivateCreateFromHandle(returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnObject;
        }
        set 
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_setGroupByFieldNames", Handle);
            // Passes the vector's handle, and the KeepAlive calls below protect both objects for
            // the length of the call.
            CoreRT_StatisticsQueryParameters_setGroupByFieldNames(this,value,out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true);
        }
    }
    public CoreVector OrderByFields
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_getOrderByFields", Handle);
            IntPtr returnValue = CoreRT_StatisticsQueryParameters_getOrderByFields(this, out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // Order-by fields are read the same way as the group-by names.
            CoreVector returnObject = CoreVector.PrivateCreateFromHandle(returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnObject;
        }
        set 
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_setOrderByFields", Handle);
            // Uses the same handle-passing and keep-alive pattern as the group-by setter.
            CoreRT_StatisticsQueryParameters_setOrderByFields(this,value,out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true);
        }
    }
    public CoreSpatialRelationship SpatialRelationship
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_getSpatialRelationship", Handle);
            // The enum is returned by value, so the trace records no result handle.
            CoreSpatialRelationship returnValue = CoreRT_StatisticsQueryParameters_getSpatialRelationship(this, out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
        set 
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_setSpatialRelationship", Handle);
            // Only this is kept alive, because an enum value has no handle that could be released.
            CoreRT_StatisticsQueryParameters_setSpatialRelationship(this,value,out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
        }
    }
    public CoreVector StatisticDefinitions
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_getStatisticDefinitions", Handle);
            IntPtr returnValue = CoreRT_StatisticsQueryParameters_getStatisticDefinitions(this, out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // Wrapped before the error check so the handle has an owner if the check throws.
            CoreVector returnObject = CoreVector.PrivateCreateFromHandle(returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnObject;
        }
        set 
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_setStatisticDefinitions", Handle);
            // Passes the vector's handle, just as the constructor does with its vector.
            CoreRT_StatisticsQueryParameters_setStatisticDefinitions(this,value,out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true);
        }
    }
    public CoreTimeExtent TimeExtent
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_getTimeExtent", Handle);
            IntPtr returnValue = CoreRT_StatisticsQueryParameters_getTimeExtent(this, out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // Wrapped via CoreTimeExtent.PrivateCreateFromHandle before the error check.
            CoreTimeExtent returnObject = CoreTimeExtent.PrivateCreateFromHandle(returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnObject;
        }
        set 
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_setTimeExtent", Handle);
            CoreRT_StatisticsQueryParameters_setTimeExtent(this,value,out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // Keeps the time extent reachable until the native setter returns, since only its
            // handle was passed.
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true);
        }
    }
    public unsafe string WhereClause
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_getWhereClause", Handle);
            // Converts the native CoreInteropString to a managed string before the error check;
            // the trace gets IntPtr.Zero because no handle is returned.
            string returnValue = Interop.ConvertString(CoreRT_StatisticsQueryParameters_getWhereClause(this, out IntPtr errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
        set 
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticsQueryParameters_setWhereClause", Handle);
            // Interop.PassStringToCore prepares the clause, and the import marshals it as UTF-8.
            CoreRT_StatisticsQueryParameters_setWhereClause(this,Interop.PassStringToCore(value),out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
        }
    }
    
    // P/Invokes

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern IntPtr CoreRT_StatisticsQueryParameters_createWith(
          IntPtr arg0,
          out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_StatisticsQueryParameters_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern IntPtr CoreRT_StatisticsQueryParameters_getGeometry(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern IntPtr CoreRT_StatisticsQueryParameters_getGroupByFieldNames(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern IntPtr CoreRT_StatisticsQueryParameters_getOrderByFields(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern CoreSpatialRelationship CoreRT_StatisticsQueryParameters_getSpatialRelationship(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern IntPtr CoreRT_StatisticsQueryParameters_getStatisticDefinitions(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern IntPtr CoreRT_StatisticsQueryParameters_getTimeExtent(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern CoreInteropString CoreRT_StatisticsQueryParameters_getWhereClause(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    /// <summary>
    /// The native setters for wrapper-typed settings take a plain IntPtr, which is why the managed
    /// setters depend on implicit conversion and GC.KeepAlive.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern void CoreRT_StatisticsQueryParameters_setGeometry(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern void CoreRT_StatisticsQueryParameters_setGroupByFieldNames(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern void CoreRT_StatisticsQueryParameters_setOrderByFields(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern void CoreRT_StatisticsQueryParameters_setSpatialRelationship(IntPtr thisHandle, CoreSpatialRelationship value, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern void CoreRT_StatisticsQueryParameters_setStatisticDefinitions(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern void CoreRT_StatisticsQueryParameters_setTimeExtent(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

    
    /// <summary>
    /// Internal rather than private, and marshals the clause as null-terminated UTF-8.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    internal static extern unsafe void CoreRT_StatisticsQueryParameters_setWhereClause(IntPtr arg0,
          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string arg1,
          out IntPtr outErrorHandle);
}
