/*
 * Wraps a native statistic definition object that holds a field name, a CoreStatisticType and an
 * output alias, and reaches it through a managed handle. The public constructor asks native code
 * to create the object. The private constructor and the two static factories adopt a handle that
 * native code has already produced. Every property accessor follows the same sequence: open a
 * trace entry, call the native getter or setter with the wrapper's handle, close the trace entry,
 * keep the wrapper alive past the call, then check the returned error handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

// StatisticDefinition
internal sealed class CoreStatisticDefinition : CoreWrapperBase
{
    /// <summary>
    /// Chains to the private constructor with a zero handle so the base is built first; the real
    /// handle is installed only after the native create call returns.
    /// </summary>
    public unsafe CoreStatisticDefinition(string onFieldName, CoreStatisticType statisticType, string outputAlias) : this(IntPtr.Zero) 
    {
        // The returned call id pairs this trace entry with the matching EndNativeCall, and the
        // zero handle records that no object exists yet.
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticDefinition_createWith", IntPtr.Zero);
        IntPtr returnValue = CoreRT_StatisticDefinition_createWith(Interop.PassStringToCore(onFieldName),statisticType,Interop.PassStringToCore(outputAlias),out IntPtr errorHandle);
        InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
        // The handle is stored before the error check so that Dispose below acts on whatever
        // handle native code returned alongside an error.
        SetHandle(returnValue);
        if (errorHandle != IntPtr.Zero)
        {
            Dispose();
        }
		// Error checking runs after disposal, so any cleanup done by Dispose has already happened
		// if this check throws.
		Interop.CheckError(errorHandle, true);
    }

    /// <summary>
    /// Passes the caller's error slot straight to native destroy, so a failure during destruction
    /// is reported through that pointer rather than checked here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticDefinition_destroy", Handle);
        CoreRT_StatisticDefinition_destroy(this, errorInfoHandle);
        // Logged after the native call, using the handle value that was just passed to destroy.
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }
          
    /// <summary>
    /// This wrapper registers no callbacks, so there is nothing to detach.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Returns null for a zero handle, so an absent native object maps to null; any other handle
    /// gets a new wrapper, so two calls with the same handle give two distinct wrappers.
    /// </summary>
    internal static CoreStatisticDefinition PrivateCreateFromHandle(IntPtr handle)
    {
        CoreStatisticDefinition newObject = null;
        if (handle != IntPtr.Zero)
        {
            newObject = new CoreStatisticDefinition(handle);
        }
        return newObject;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this wraps the handle without a zero check, so a zero handle
    /// still yields a wrapper.
    /// </summary>
    internal 
    static 
    CoreStatisticDefinition PrivateCreateFromHandleInternal_CoreStatisticDefinition(IntPtr handle)
    {
        return new CoreStatisticDefinition(handle);
    }

    /// <summary>
    /// Adopts an existing handle; the public constructor also chains here with a zero handle before
    /// it creates the native object.
    /// </summary>
    private CoreStatisticDefinition(IntPtr handle) :
        base(handle)
    {
    }

    // Methods

    public unsafe string OnFieldName
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticDefinition_getOnFieldName", Handle);
            // Interop.ConvertString turns the returned CoreInteropString into a managed string
            // before the error check; the trace records IntPtr.Zero as the result because no
            // handle comes back.
            string returnValue = Interop.ConvertString(CoreRT_StatisticDefinition_getOnFieldName(this, out IntPtr errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Only the handle, obtained through an implicit conversion from this, reaches native
            // code, so the wrapper must stay reachable until the call has finished.
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
        set 
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticDefinition_setOnFieldName", Handle);
            // Interop.PassStringToCore prepares the value, and the import then marshals it to
            // native code as a UTF-8 string.
            CoreRT_StatisticDefinition_setOnFieldName(this,Interop.PassStringToCore(value),out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
        }
    }
    public unsafe string OutputAlias
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticDefinition_getOutputAlias", Handle);
            string returnValue = Interop.ConvertString(CoreRT_StatisticDefinition_getOutputAlias(this, out IntPtr errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
        set 
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticDefinition_setOutputAlias", Handle);
            CoreRT_StatisticDefinition_setOutputAlias(this,Interop.PassStringToCore(value),out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
        }
    }
    public CoreStatisticType StatisticType
    {
        get
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticDefinition_getStatisticType", Handle);
            // The enum crosses the boundary by value, so no string or handle conversion is needed.
            CoreStatisticType returnValue = CoreRT_StatisticDefinition_getStatisticType(this, out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
        set 
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_StatisticDefinition_setStatisticType", Handle);
            CoreRT_StatisticDefinition_setStatisticType(this,value,out IntPtr errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
        }
    }
    
    // P/Invokes

    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern unsafe void CoreRT_StatisticDefinition_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern CoreInteropString CoreRT_StatisticDefinition_getOnFieldName(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern CoreInteropString CoreRT_StatisticDefinition_getOutputAlias(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern CoreStatisticType CoreRT_StatisticDefinition_getStatisticType(IntPtr thisHandle, out IntPtr outErrorHandle);
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    private static extern void CoreRT_StatisticDefinition_setStatisticType(IntPtr thisHandle, CoreStatisticType value, out IntPtr outErrorHandle);

    
    /// <summary>
    /// Both strings are marshaled as null-terminated UTF-8; the import is internal, not private, so
    /// other classes in the assembly can call it directly.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    internal static extern unsafe IntPtr CoreRT_StatisticDefinition_createWith([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string arg0,
          CoreStatisticType arg1,
          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string arg2,
          out IntPtr outErrorHandle);
    
    
    /// <summary>
    /// The first argument is the wrapper's handle, supplied through the same implicit conversion
    /// that the getters use.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    internal static extern unsafe void CoreRT_StatisticDefinition_setOnFieldName(IntPtr arg0,
          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string arg1,
          out IntPtr outErrorHandle);
    
    
    [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
    internal static extern unsafe void CoreRT_StatisticDefinition_setOutputAlias(IntPtr arg0,
          [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string arg1,
          out IntPtr outErrorHandle);
}
