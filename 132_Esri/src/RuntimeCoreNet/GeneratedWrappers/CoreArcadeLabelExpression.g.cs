using System;
using Esri.ArcGISRuntime.Internal;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed partial class CoreArcadeLabelExpression : CoreLabelExpression
{
    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeLabelExpression_create")]
    private static unsafe partial nint CoreRT_ArcadeLabelExpression_create(nint* outErrorHandle);

    [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcadeLabelExpression_createWithArcadeExpression")]
    private static unsafe partial nint CoreRT_ArcadeLabelExpression_createWithArcadeExpression(nint arcadeExpression, nint* outErrorHandle);
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_ArcadeLabelExpression_createWithExpression([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string arcadeString, nint* outErrorHandle);


    private CoreArcadeLabelExpression(nint handle) : base(handle)
    {
    }

    internal new static CoreArcadeLabelExpression? PrivateCreateFromHandle(nint handle)
    {
        CoreArcadeLabelExpression? coreArcadeLabelExpression = null;
        if (handle != nint.Zero)
            coreArcadeLabelExpression = new CoreArcadeLabelExpression(handle);
        return coreArcadeLabelExpression;
    }

    internal static new CoreArcadeLabelExpression PrivateCreateFromHandleInternal_CoreArcadeLabelExpression(nint handle)
    {
        return new CoreArcadeLabelExpression(handle);
    }

    public unsafe CoreArcadeLabelExpression() : this(nint.Zero)
    {
        nint __result;
        nint __outErrorHandle_native;
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeLabelExpression_create", nint.Zero);
        __result = CoreRT_ArcadeLabelExpression_create(&__outErrorHandle_native);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
        SetHandle(__result);
        if (__outErrorHandle_native != nint.Zero)
            Dispose();
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
    }

    public unsafe CoreArcadeLabelExpression(CoreArcadeExpression? arcadeExpression) : this(nint.Zero)
    {
        nint __result;
        nint __outErrorHandle_native;
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeLabelExpression_createWithArcadeExpression", nint.Zero);
        __result = CoreRT_ArcadeLabelExpression_createWithArcadeExpression((nint)(CoreWrapperBase?)arcadeExpression, &__outErrorHandle_native);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
        GC.KeepAlive(arcadeExpression);
        SetHandle(__result);
        if (__outErrorHandle_native != nint.Zero)
            Dispose();
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
    }

    public unsafe CoreArcadeLabelExpression(string arcadeString) : this(nint.Zero)
    {
        nint __result;
        nint __outErrorHandle_native;
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ArcadeLabelExpression_createWithExpression", nint.Zero);
        __result = CoreRT_ArcadeLabelExpression_createWithExpression(RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(arcadeString), &__outErrorHandle_native);
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
        SetHandle(__result);
        if (__outErrorHandle_native != nint.Zero)
            Dispose();
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
    }
}
