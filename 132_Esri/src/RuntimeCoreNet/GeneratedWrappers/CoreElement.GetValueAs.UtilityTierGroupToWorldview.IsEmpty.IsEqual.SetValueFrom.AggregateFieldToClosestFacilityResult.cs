/*
 * Exposes native CoreRT_Element entry points as instance methods on CoreElement, so an element can
 * be read as one of many typed values, tested for emptiness or equality, and overwritten from
 * typed values. Each wrapper follows one sequence: it opens a trace entry with the function name
 * and this.Handle, calls the extern with the address of a local error slot, closes the trace
 * entry, keeps the managed arguments alive, and then passes the error to Interop.CheckError.
 * Object results are wrapped through the target type's PrivateCreateFromHandle before that check.
 */
using RuntimeCoreNet;
using System;
using System.Runtime.InteropServices;


namespace RuntimeCoreNet.GeneratedWrappers;

#nullable enable

internal sealed partial class CoreElement : CoreWrapperBase
{
        /// <summary>
        /// Imports from Interop.Dll. Each takes the element handle first and, last, a pointer to an
        /// nint that the call can fill with an error handle. Object values cross the boundary as
        /// raw nint handles, so the managed methods below convert in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityTierGroup(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityTraceFunction(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityTraceFunctionBarrier(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityTraceFunctionOutput(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsUtilityTraceResult(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// This import returns the CoreUtilityTraceResultType enum by value rather than an object
        /// handle, so its managed wrapper has nothing to construct.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern CoreUtilityTraceResultType CoreRT_Element_getValueAsUtilityTraceResultType(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsVector(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsVectorMarkerSymbolElement(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsVectorTileCache(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsVirtualLighting(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsWFSFeatureTable(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsWFSLayerInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsWMSFeature(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsWMSLayerInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsWMSSublayer(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsWMTSLayerInfo(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsWMTSTileMatrix(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsWMTSTileMatrixSet(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsWifiReading(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_getValueAsWorldview(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// isEmpty and isEqual report their answer as an sbyte instead of a marshalled bool, and
        /// the managed wrappers read any nonzero value as true.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern sbyte CoreRT_Element_isEmpty(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The second element travels as a plain handle, placed between the receiver handle and the
        /// error slot.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern sbyte CoreRT_Element_isEqual(nint thisHandle, nint element2, nint* outErrorHandle);
        /// <summary>
        /// The setValueFrom imports return void, so the error slot is their only way of reporting a
        /// failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromAggregateField(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromAggregateGeoElement(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromAggregationFeatureReduction(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromAnalysis(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromAnalysisOverlay(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromAnnotationSublayer(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromArcGISCredential(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromArcGISFeatureTable(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromArcGISSublayer(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromArcGISTokenInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromArcadeEvaluationResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromArray(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromAttachment(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromAttributeParameterValue(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromBasemapStyleInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromBasemapStyleLanguageInfo(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// This import takes the CoreBasemapStyleLanguageStrategy enum by value, not an object
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromBasemapStyleLanguageStrategy(nint thisHandle, CoreBasemapStyleLanguageStrategy value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromBeaconInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromBookmark(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// The bool travels as an sbyte, which matches the 0/1 encoding that SetValueFromBool
        /// produces.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromBool(nint thisHandle, sbyte value, nint* outErrorHandle);
        /// <summary>
        /// Buffer input is a raw byte pointer plus an int length, so the managed caller must keep
        /// the bytes pinned for the whole call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromBuffer(nint thisHandle, byte* valuePtr, int valueSize, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromChartImage(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromClassBreak(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromClientReference(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromClientResponse(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromClosestFacilityParameters(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromClosestFacilityResult(nint thisHandle, nint value, nint* outErrorHandle);


















































    /// <summary>
    /// Reads the element as a CoreUtilityTierGroup, and its steps are the pattern every object
    /// getter here repeats. The native call yields a raw nint, the trace records it, the handle is
    /// wrapped, and only then is the error checked. The caller receives the wrapper only if
    /// CheckError returns normally.
    /// </summary>
    public unsafe CoreUtilityTierGroup GetValueAsUtilityTierGroup()
    {
        // This is the error slot for the native call. It is never assigned in C#; taking its
        // address with & satisfies definite assignment. Whatever the native side leaves in it is
        // what gets logged and checked.
        nint ByRefError;

        // Opens a trace entry keyed by the native function name and this element's handle; the
        // returned callId pairs it with the later EndNativeCall.
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTierGroup", this.Handle);

        // this is passed where the extern expects an nint, so the element converts implicitly to
        // its native handle at this point.
        var _result = CoreRT_Element_getValueAsUtilityTierGroup(this, &ByRefError);

        // The raw result handle and the error handle are both written to the trace before any
        // wrapping or checking. The log therefore holds them whatever CheckError then does.
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        // Wrapping comes before the error check, and the factory receives the handle exactly as
        // the native call returned it.
        var _resultObj = CoreUtilityTierGroup.PrivateCreateFromHandle(_result);

        // GC.KeepAlive keeps this wrapper reachable until the native call and the wrapping have
        // both finished. Without it, the collector could treat this as dead once its handle was
        // read, and any cleanup tied to the wrapper could run while native code still used the
        // handle.
        GC.KeepAlive(this);
        // The error check comes last, so the native call, both trace steps and the wrapping have
        // all finished before any failure reaches the caller.
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Follows the same getter sequence, targeting CoreUtilityTraceFunction. The trace name literal
    /// matches the extern name, so log entries identify the right entry point.
    /// </summary>
    public unsafe CoreUtilityTraceFunction GetValueAsUtilityTraceFunction()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTraceFunction", this.Handle);

        var _result = CoreRT_Element_getValueAsUtilityTraceFunction(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreUtilityTraceFunction.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreUtilityTraceFunctionBarrier. The raw handle goes to
    /// CoreUtilityTraceFunctionBarrier.PrivateCreateFromHandle rather than to a shared factory, so
    /// each getter yields a concretely typed wrapper.
    /// </summary>
    public unsafe CoreUtilityTraceFunctionBarrier GetValueAsUtilityTraceFunctionBarrier()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTraceFunctionBarrier", this.Handle);

        var _result = CoreRT_Element_getValueAsUtilityTraceFunctionBarrier(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreUtilityTraceFunctionBarrier.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Returns the element's value as a CoreUtilityTraceFunctionOutput, in the order open trace,
    /// call, close trace, wrap, keep alive, check.
    /// </summary>
    public unsafe CoreUtilityTraceFunctionOutput GetValueAsUtilityTraceFunctionOutput()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTraceFunctionOutput", this.Handle);

        var _result = CoreRT_Element_getValueAsUtilityTraceFunctionOutput(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreUtilityTraceFunctionOutput.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Returns a CoreUtilityTraceResult wrapper. No managed type test happens first; whether the
    /// element really holds this kind of value is left to the native call and its error slot.
    /// </summary>
    public unsafe CoreUtilityTraceResult GetValueAsUtilityTraceResult()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTraceResult", this.Handle);

        var _result = CoreRT_Element_getValueAsUtilityTraceResult(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreUtilityTraceResult.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Enum getter. The native result is already a CoreUtilityTraceResultType, so there is no
    /// wrapping step, and the value is returned unchanged once CheckError returns.
    /// </summary>
    public unsafe CoreUtilityTraceResultType GetValueAsUtilityTraceResultType()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsUtilityTraceResultType", this.Handle);

        var _result = CoreRT_Element_getValueAsUtilityTraceResultType(this, &ByRefError);

        // Only the call id and the error reach the closing trace entry; the enum result itself is
        // not logged, unlike the handles in the object getters.
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _result;
    }

    /// <summary>
    /// Reads the element as a CoreVector through the shared object-getter sequence.
    /// </summary>
    public unsafe CoreVector GetValueAsVector()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsVector", this.Handle);

        var _result = CoreRT_Element_getValueAsVector(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreVector.PrivateCreateFromHandle(_result);

        // KeepAlive sits after the wrap and before CheckError, so the receiver stays reachable
        // across the native call and the wrapping.
        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreVectorMarkerSymbolElement; the returned handle is wrapped by that
    /// type's own factory.
    /// </summary>
    public unsafe CoreVectorMarkerSymbolElement GetValueAsVectorMarkerSymbolElement()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsVectorMarkerSymbolElement", this.Handle);

        var _result = CoreRT_Element_getValueAsVectorMarkerSymbolElement(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreVectorMarkerSymbolElement.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreVectorTileCache. If the trace and check steps are reordered here,
    /// the order must stay consistent with the other getters so logs and failures read the same
    /// way.
    /// </summary>
    public unsafe CoreVectorTileCache GetValueAsVectorTileCache()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsVectorTileCache", this.Handle);

        var _result = CoreRT_Element_getValueAsVectorTileCache(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreVectorTileCache.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreVirtualLighting using the shared object-getter steps.
    /// </summary>
    public unsafe CoreVirtualLighting GetValueAsVirtualLighting()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsVirtualLighting", this.Handle);

        var _result = CoreRT_Element_getValueAsVirtualLighting(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreVirtualLighting.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreWFSFeatureTable.
    /// </summary>
    public unsafe CoreWFSFeatureTable GetValueAsWFSFeatureTable()
    {
        nint ByRefError;

        // The trace name is a string literal. Renaming the extern without updating it would leave
        // trace entries naming a function that is no longer called.
        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsWFSFeatureTable", this.Handle);

        var _result = CoreRT_Element_getValueAsWFSFeatureTable(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreWFSFeatureTable.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreWFSLayerInfo; as in every object getter, the handle is wrapped
    /// before the error is examined.
    /// </summary>
    public unsafe CoreWFSLayerInfo GetValueAsWFSLayerInfo()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsWFSLayerInfo", this.Handle);

        var _result = CoreRT_Element_getValueAsWFSLayerInfo(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreWFSLayerInfo.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreWMSFeature.
    /// </summary>
    public unsafe CoreWMSFeature GetValueAsWMSFeature()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsWMSFeature", this.Handle);

        var _result = CoreRT_Element_getValueAsWMSFeature(this, &ByRefError);

        // The closing trace entry receives the raw handle, so a log can link the returned object
        // to this call id.
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreWMSFeature.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreWMSLayerInfo via the shared sequence.
    /// </summary>
    public unsafe CoreWMSLayerInfo GetValueAsWMSLayerInfo()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsWMSLayerInfo", this.Handle);

        var _result = CoreRT_Element_getValueAsWMSLayerInfo(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreWMSLayerInfo.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreWMSSublayer.
    /// </summary>
    public unsafe CoreWMSSublayer GetValueAsWMSSublayer()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsWMSSublayer", this.Handle);

        var _result = CoreRT_Element_getValueAsWMSSublayer(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreWMSSublayer.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreWMTSLayerInfo. The extern call, the wrap and the check follow the
    /// same order as the getters above.
    /// </summary>
    public unsafe CoreWMTSLayerInfo GetValueAsWMTSLayerInfo()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsWMTSLayerInfo", this.Handle);

        var _result = CoreRT_Element_getValueAsWMTSLayerInfo(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreWMTSLayerInfo.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreWMTSTileMatrix.
    /// </summary>
    public unsafe CoreWMTSTileMatrix GetValueAsWMTSTileMatrix()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsWMTSTileMatrix", this.Handle);

        var _result = CoreRT_Element_getValueAsWMTSTileMatrix(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreWMTSTileMatrix.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreWMTSTileMatrixSet, wrapping the returned handle with
    /// CoreWMTSTileMatrixSet.PrivateCreateFromHandle.
    /// </summary>
    public unsafe CoreWMTSTileMatrixSet GetValueAsWMTSTileMatrixSet()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsWMTSTileMatrixSet", this.Handle);

        var _result = CoreRT_Element_getValueAsWMTSTileMatrixSet(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreWMTSTileMatrixSet.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreWifiReading.
    /// </summary>
    public unsafe CoreWifiReading GetValueAsWifiReading()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsWifiReading", this.Handle);

        var _result = CoreRT_Element_getValueAsWifiReading(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreWifiReading.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Reads the element as a CoreWorldview, following the same sequence as the other object
    /// getters.
    /// </summary>
    public unsafe CoreWorldview GetValueAsWorldview()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_getValueAsWorldview", this.Handle);

        var _result = CoreRT_Element_getValueAsWorldview(this, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, _result, ByRefError);

        var _resultObj = CoreWorldview.PrivateCreateFromHandle(_result);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _resultObj;
    }

    /// <summary>
    /// Asks the native element whether it holds no value. The sbyte answer is compared with 0, so 0
    /// gives false and any other value, such as 1 or -1, gives true.
    /// </summary>
    public unsafe bool IsEmpty()
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_isEmpty", this.Handle);

        var _result = CoreRT_Element_isEmpty(this, &ByRefError) != 0;

        // As with the enum getter, the bool answer is left out of the trace, and only the call id
        // and error are recorded.
        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);

        return _result;
    }

    /// <summary>
    /// Compares this element with element2 in native code. The result is whatever
    /// CoreRT_Element_isEqual decides, not reference equality of the two managed wrappers. Both
    /// wrappers are converted to handles for the call.
    /// </summary>
    public unsafe bool IsEqual(CoreElement element2)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_isEqual", this.Handle);

        var _result = CoreRT_Element_isEqual(this, element2, &ByRefError) != 0;

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        // element2 needs its own KeepAlive because only its raw handle is passed. Nothing else in
        // the method would keep that wrapper reachable while native code compares.
        GC.KeepAlive(element2);
        Interop.CheckError(ByRefError);

        return _result;
    }

    /// <summary>
    /// Overwrites the element's value with a CoreAggregateField, and its steps are the pattern for
    /// the object setters. It opens the trace, passes both handles, closes the trace with default
    /// as the result, keeps the receiver and the value alive, then checks the error. Nothing is
    /// returned.
    /// </summary>
    public unsafe void SetValueFromAggregateField(CoreAggregateField value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromAggregateField", this.Handle);

        CoreRT_Element_setValueFromAggregateField(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        // The value is also kept alive because only its handle crosses into native code. Without
        // this line, the argument's wrapper could be collected during the call.
        GC.KeepAlive(value);
        // A failure reported by the native setter reaches the caller only here, after both objects
        // have been kept alive.
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreAggregateGeoElement; both the receiver and the argument are kept
    /// reachable until the native call has returned.
    /// </summary>
    public unsafe void SetValueFromAggregateGeoElement(CoreAggregateGeoElement value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromAggregateGeoElement", this.Handle);

        CoreRT_Element_setValueFromAggregateGeoElement(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreAggregationFeatureReduction using the shared setter steps.
    /// </summary>
    public unsafe void SetValueFromAggregationFeatureReduction(CoreAggregationFeatureReduction value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromAggregationFeatureReduction", this.Handle);

        CoreRT_Element_setValueFromAggregationFeatureReduction(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreAnalysis. The parameter is non-nullable under #nullable enable,
    /// so the compiler warns callers that pass a possibly null value.
    /// </summary>
    public unsafe void SetValueFromAnalysis(CoreAnalysis value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromAnalysis", this.Handle);

        CoreRT_Element_setValueFromAnalysis(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreAnalysisOverlay.
    /// </summary>
    public unsafe void SetValueFromAnalysisOverlay(CoreAnalysisOverlay value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromAnalysisOverlay", this.Handle);

        CoreRT_Element_setValueFromAnalysisOverlay(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreAnnotationSublayer; as with the other setters, the trace entry
    /// is closed before the error check.
    /// </summary>
    public unsafe void SetValueFromAnnotationSublayer(CoreAnnotationSublayer value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromAnnotationSublayer", this.Handle);

        CoreRT_Element_setValueFromAnnotationSublayer(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreArcGISCredential. Only the credential's handle is passed, and
    /// the wrapper is kept alive through the call.
    /// </summary>
    public unsafe void SetValueFromArcGISCredential(CoreArcGISCredential value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromArcGISCredential", this.Handle);

        CoreRT_Element_setValueFromArcGISCredential(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreArcGISFeatureTable.
    /// </summary>
    public unsafe void SetValueFromArcGISFeatureTable(CoreArcGISFeatureTable value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromArcGISFeatureTable", this.Handle);

        CoreRT_Element_setValueFromArcGISFeatureTable(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreArcGISSublayer via the shared setter sequence.
    /// </summary>
    public unsafe void SetValueFromArcGISSublayer(CoreArcGISSublayer value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromArcGISSublayer", this.Handle);

        CoreRT_Element_setValueFromArcGISSublayer(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreArcGISTokenInfo, passing its handle and keeping the wrapper
    /// reachable until the error check.
    /// </summary>
    public unsafe void SetValueFromArcGISTokenInfo(CoreArcGISTokenInfo value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromArcGISTokenInfo", this.Handle);

        CoreRT_Element_setValueFromArcGISTokenInfo(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreArcadeEvaluationResult.
    /// </summary>
    public unsafe void SetValueFromArcadeEvaluationResult(CoreArcadeEvaluationResult value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromArcadeEvaluationResult", this.Handle);

        CoreRT_Element_setValueFromArcadeEvaluationResult(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreArray. The whole array goes across as one handle, and no
    /// elements are copied on the managed side.
    /// </summary>
    public unsafe void SetValueFromArray(CoreArray value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromArray", this.Handle);

        CoreRT_Element_setValueFromArray(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreAttachment.
    /// </summary>
    public unsafe void SetValueFromAttachment(CoreAttachment value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromAttachment", this.Handle);

        CoreRT_Element_setValueFromAttachment(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreAttributeParameterValue using the common order of trace, call,
    /// keep alive, check.
    /// </summary>
    public unsafe void SetValueFromAttributeParameterValue(CoreAttributeParameterValue value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromAttributeParameterValue", this.Handle);

        CoreRT_Element_setValueFromAttributeParameterValue(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreBasemapStyleInfo.
    /// </summary>
    public unsafe void SetValueFromBasemapStyleInfo(CoreBasemapStyleInfo value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromBasemapStyleInfo", this.Handle);

        CoreRT_Element_setValueFromBasemapStyleInfo(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreBasemapStyleLanguageInfo; this one takes a wrapper object,
    /// unlike the enum-based strategy setter that follows.
    /// </summary>
    public unsafe void SetValueFromBasemapStyleLanguageInfo(CoreBasemapStyleLanguageInfo value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromBasemapStyleLanguageInfo", this.Handle);

        CoreRT_Element_setValueFromBasemapStyleLanguageInfo(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the value from an enum passed by value. There is no wrapper object for the argument, so
    /// only this needs KeepAlive.
    /// </summary>
    public unsafe void SetValueFromBasemapStyleLanguageStrategy(CoreBasemapStyleLanguageStrategy value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromBasemapStyleLanguageStrategy", this.Handle);

        CoreRT_Element_setValueFromBasemapStyleLanguageStrategy(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreBeaconInfo.
    /// </summary>
    public unsafe void SetValueFromBeaconInfo(CoreBeaconInfo value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromBeaconInfo", this.Handle);

        CoreRT_Element_setValueFromBeaconInfo(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreBookmark through the shared setter steps.
    /// </summary>
    public unsafe void SetValueFromBookmark(CoreBookmark value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromBookmark", this.Handle);

        CoreRT_Element_setValueFromBookmark(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a bool, encoded as an sbyte before the call.
    /// </summary>
    public unsafe void SetValueFromBool(bool value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromBool", this.Handle);

        // The conditional maps true to 1 and false to 0, so the native side only ever sees those
        // two values from this method.
        CoreRT_Element_setValueFromBool(this, value == true ? (sbyte)1 : (sbyte)0, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from raw bytes without a managed copy. It pins the span and hands native
    /// code a pointer and a length; for a 4-byte span, valueSize is 4 and valuePtr addresses the
    /// first byte.
    /// </summary>
    public unsafe void SetValueFromBuffer(ReadOnlySpan<byte> value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromBuffer", this.Handle);

        // The length is read before pinning. An empty span gives 0, and for a default span
        // GetReference yields a null reference, so valuePtr is null and the size is 0.
        int valueSize = value.Length;
        // fixed pins the span's memory so the collector cannot move it while native code reads
        // through valuePtr. The pointer is valid only inside this block.
        fixed (byte* valuePtr = &MemoryMarshal.GetReference(value))
        {
            CoreRT_Element_setValueFromBuffer(this, valuePtr, valueSize, &ByRefError);

            // The trace entry is closed inside the fixed block, and the pin is released when the
            // block exits.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);
        }
        // The span needs no KeepAlive because pinning already covered the call; only the receiver
        // wrapper is kept.
        GC.KeepAlive(this);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreChartImage.
    /// </summary>
    public unsafe void SetValueFromChartImage(CoreChartImage value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromChartImage", this.Handle);

        CoreRT_Element_setValueFromChartImage(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreClassBreak, passing its handle and keeping the wrapper alive
    /// until the error is checked.
    /// </summary>
    public unsafe void SetValueFromClassBreak(CoreClassBreak value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromClassBreak", this.Handle);

        CoreRT_Element_setValueFromClassBreak(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreClientReference.
    /// </summary>
    public unsafe void SetValueFromClientReference(CoreClientReference value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromClientReference", this.Handle);

        CoreRT_Element_setValueFromClientReference(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreClientResponse via the shared setter sequence.
    /// </summary>
    public unsafe void SetValueFromClientResponse(CoreClientResponse value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromClientResponse", this.Handle);

        CoreRT_Element_setValueFromClientResponse(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreClosestFacilityParameters; the argument's wrapper stays
    /// reachable until the native call returns.
    /// </summary>
    public unsafe void SetValueFromClosestFacilityParameters(CoreClosestFacilityParameters value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromClosestFacilityParameters", this.Handle);

        CoreRT_Element_setValueFromClosestFacilityParameters(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }

    /// <summary>
    /// Sets the element from a CoreClosestFacilityResult, using the same steps as the other object
    /// setters.
    /// </summary>
    public unsafe void SetValueFromClosestFacilityResult(CoreClosestFacilityResult value)
    {
        nint ByRefError;

        var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_setValueFromClosestFacilityResult", this.Handle);

        CoreRT_Element_setValueFromClosestFacilityResult(this, value, &ByRefError);

        RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, default, ByRefError);

        GC.KeepAlive(this);
        // As in each object setter, the argument is kept alive after the native call and before
        // the error check.
        GC.KeepAlive(value);
        Interop.CheckError(ByRefError);
    }
}
