using System;
using Esri.ArcGISRuntime.Internal;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed partial class CoreArcadeExpression : CoreWrapperBase, ICoreJSONSerializable
{
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeExpression_destroy")]
    private static unsafe partial void CoreRT_ArcadeExpression_destroy(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeExpression_getExpression")]
    private static unsafe partial CoreInteropString CoreRT_ArcadeExpression_getExpression(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeExpression_getName")]
    private static unsafe partial CoreInteropString CoreRT_ArcadeExpression_getName(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeExpression_getReturnType")]
    private static unsafe partial CoreArcadeExpressionReturnType CoreRT_ArcadeExpression_getReturnType(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeExpression_getTitle")]
    private static unsafe partial CoreInteropString CoreRT_ArcadeExpression_getTitle(nint thisHandle, nint* outErrorHandle);

    [System.Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data", false)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeExpression_getUnknownJSON")]
    private static unsafe partial nint CoreRT_ArcadeExpression_getUnknownJSON(nint thisHandle, nint* outErrorHandle);

    [System.Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data", false)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeExpression_getUnsupportedJSON")]
    private static unsafe partial nint CoreRT_ArcadeExpression_getUnsupportedJSON(nint thisHandle, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeExpression_isEqual")]
    private static unsafe partial sbyte CoreRT_ArcadeExpression_isEqual(nint thisHandle, nint other, nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeExpression_toJSON")]
    private static unsafe partial CoreInteropString CoreRT_ArcadeExpression_toJSON(nint thisHandle, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_ArcadeExpression_createWithExpression([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string expression, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_ArcadeExpression_createWithExpressionAndNamingInfo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string expression, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_ArcadeExpression_createWithExpressionAndReturnType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string expression, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string title, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string name, CoreArcadeExpressionReturnType returnType, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_ArcadeExpression_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);





    private CoreArcadeExpression(nint handle) : base(handle)
    {
    }

    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
    {
        long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_destroy", Handle);
        CoreRT_ArcadeExpression_destroy((nint)(CoreWrapperBase)this, errorInfoHandle);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    protected override void DisposeCallbacks()
    {
    }

    internal static CoreArcadeExpression? PrivateCreateFromHandle(nint handle)
    {
        CoreArcadeExpression? coreArcadeExpression = null;
        if (handle != nint.Zero)
            coreArcadeExpression = new CoreArcadeExpression(handle);
        return coreArcadeExpression;
    }

    internal static CoreArcadeExpression PrivateCreateFromHandleInternal_CoreArcadeExpression(nint handle)
    {
        return new CoreArcadeExpression(handle);
    }

    public unsafe CoreArcadeExpression(string expression) : this(nint.Zero)
    {
        nint __result;
        nint __outErrorHandle_native;
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_createWithExpression", nint.Zero);
        __result = CoreRT_ArcadeExpression_createWithExpression(RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(expression), &__outErrorHandle_native);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
        SetHandle(__result);
        if (__outErrorHandle_native != nint.Zero)
            Dispose();
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
    }

    public unsafe CoreArcadeExpression(string expression, string title, string name) : this(nint.Zero)
    {
        nint __result;
        nint __outErrorHandle_native;
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_createWithExpressionAndNamingInfo", nint.Zero);
        __result = CoreRT_ArcadeExpression_createWithExpressionAndNamingInfo(RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(expression), RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(title), RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(name), &__outErrorHandle_native);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
        SetHandle(__result);
        if (__outErrorHandle_native != nint.Zero)
            Dispose();
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
    }

    public unsafe CoreArcadeExpression(string expression, string title, string name, CoreArcadeExpressionReturnType returnType) : this(nint.Zero)
    {
        nint __result;
        nint __outErrorHandle_native;
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_createWithExpressionAndReturnType", nint.Zero);
        __result = CoreRT_ArcadeExpression_createWithExpressionAndReturnType(RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(expression), RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(title), RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(name), returnType, &__outErrorHandle_native);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
        SetHandle(__result);
        if (__outErrorHandle_native != nint.Zero)
            Dispose();
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
    }

    public unsafe string Expression
    {
        get
        {
            nint __outErrorHandle_native;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_getExpression", Handle);
            string __result = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_ArcadeExpression_getExpression((nint)(CoreWrapperBase)this, &__outErrorHandle_native));
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, 0, __outErrorHandle_native);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            return __result;
        }
    }

    public unsafe string Name
    {
        get
        {
            nint __outErrorHandle_native;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_getName", Handle);
            string __result = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_ArcadeExpression_getName((nint)(CoreWrapperBase)this, &__outErrorHandle_native));
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, 0, __outErrorHandle_native);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            return __result;
        }
    }

    public unsafe CoreArcadeExpressionReturnType ReturnType
    {
        get
        {
            nint __outErrorHandle_native;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_getReturnType", Handle);
            CoreArcadeExpressionReturnType __result = CoreRT_ArcadeExpression_getReturnType((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, 0, __outErrorHandle_native);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            return __result;
        }
    }

    public unsafe string Title
    {
        get
        {
            nint __outErrorHandle_native;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_getTitle", Handle);
            string __result = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_ArcadeExpression_getTitle((nint)(CoreWrapperBase)this, &__outErrorHandle_native));
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, 0, __outErrorHandle_native);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            return __result;
        }
    }

    [System.Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data", false)]
    public unsafe CoreDictionary? UnknownJSON
    {
        get
        {
            nint __outErrorHandle_native;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_getUnknownJSON", Handle);
            nint __result = CoreRT_ArcadeExpression_getUnknownJSON((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
            CoreDictionary? __result_managed = CoreDictionary.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            return __result_managed;
        }
    }

    [System.Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data", false)]
    public unsafe CoreDictionary? UnsupportedJSON
    {
        get
        {
            nint __outErrorHandle_native;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_getUnsupportedJSON", Handle);
            nint __result = CoreRT_ArcadeExpression_getUnsupportedJSON((nint)(CoreWrapperBase)this, &__outErrorHandle_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
            CoreDictionary? __result_managed = CoreDictionary.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            return __result_managed;
        }
    }

    public static unsafe CoreArcadeExpression FromJSON(string json)
    {
        nint __result;
        nint __outErrorHandle_native;
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_fromJSON", nint.Zero);
        __result = CoreRT_ArcadeExpression_fromJSON(RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(json), &__outErrorHandle_native);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
        CoreArcadeExpression __result_managed = PrivateCreateFromHandle(__result)!;
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
        return __result_managed;
    }

    public unsafe bool IsEqual(CoreArcadeExpression? other)
    {
        nint __outErrorHandle_native;
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_isEqual", Handle);
        bool __result = CoreRT_ArcadeExpression_isEqual((nint)(CoreWrapperBase)this, (nint)(CoreWrapperBase?)other, &__outErrorHandle_native) != 0;
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, 0, __outErrorHandle_native);
        GC.KeepAlive(this);
        GC.KeepAlive(other);
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
        return __result;
    }

    public unsafe string? ToJSON()
    {
        nint __outErrorHandle_native;
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeExpression_toJSON", Handle);
        string __result = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_ArcadeExpression_toJSON((nint)(CoreWrapperBase)this, &__outErrorHandle_native));
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, 0, __outErrorHandle_native);
        GC.KeepAlive(this);
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
        return __result;
    }
}
