/*
 * Stores a value of one of many kinds into a native element through platform invoke, with one
 * native entry point and one public setter per kind. Each setter opens a trace record under the
 * entry point's name and the element's Handle, then calls the native function with the element,
 * the value and the address of a local NativeError. It then closes the record, keeps the managed
 * objects alive, and only then hands the error to Interop.CheckError. The setters share no state
 * beyond the element, so none depends on another being called first.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreElement : CoreWrapperBase
    {
        /// <summary>
        /// Each extern is bound by name to the export of the same name in the library that
        /// Interop.Dll names. They all share one shape: the element's handle, the value to store,
        /// and a pointer to the NativeError the native side reports through. None returns a value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGenerateLayerOption(nint thisHandle, nint value, NativeError* outErrorHandle);
        /// <summary>
        /// This and every other handle-typed declaration take the value as a raw nint. The public
        /// setters therefore pass each wrapper object itself, which the language only allows
        /// through an implicit conversion from that wrapper class to nint.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGenerateOfflineMapParameterOverrides(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGenerateOfflineMapParameters(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeoPackageFeatureTable(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeoPackageRaster(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeocodeResult(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeodatabase(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeodatabaseDeltaInfo(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeodatabaseFeatureTable(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeographicTransformationStep(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeometricEffect(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeometry(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeometryEditorElement(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeoprocessingFeatureSet(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeoprocessingParameter(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeoprocessingParameterInfo(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGeoprocessingParameters(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGraphic(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromGraphicsOverlay(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromHorizontalVerticalTransformationStep(nint thisHandle, nint value, NativeError* outErrorHandle);
        /// <summary>
        /// The three IAP entries, like the rest, each get their own export. A wrapper of one kind
        /// never reaches another kind's function unless the caller picks the wrong setter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromIAPConfiguration(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromIAPCredential(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromIAPTokenInfo(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromIdInfo(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromIdentifyGeometryEditorResult(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromIdentifyGraphicsOverlayResult(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromIdentifyLayerResult(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromImage(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromImageFrame(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromImageOverlay(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromIncident(nint thisHandle, nint value, NativeError* outErrorHandle);
        /// <summary>
        /// The integer entries differ: the value crosses as a plain number of fixed width, here 16
        /// bits, rather than as a handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromInt16(nint thisHandle, short value, NativeError* outErrorHandle);
        /// <summary>
        /// A 32-bit int is passed by value, so the native side gets a copy and nothing on the
        /// managed side needs to outlive the call for it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromInt32(nint thisHandle, int value, NativeError* outErrorHandle);
        /// <summary>
        /// The 64-bit entry covers the full range of long, so callers holding any signed integer up
        /// to 64 bits need no narrowing to use it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromInt64(nint thisHandle, long value, NativeError* outErrorHandle);
        /// <summary>
        /// sbyte is signed, covering -128 through 127, so the native side receives a signed byte
        /// and not an unsigned one.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromInt8(nint thisHandle, sbyte value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromItemResourceCache(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromJob(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromJobMessage(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromKMLGeometry(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromKMLNode(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromKMLSchema(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromKMLSchemaData(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromKMLSimpleField(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromKMLTrack(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromKMLTrackElement(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromLabelDefinition(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromLabelStackSeparator(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromLabelingInfo(nint thisHandle, nint value, NativeError* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromLayer(nint thisHandle, nint value, NativeError* outErrorHandle);
        /// <summary>
        /// Last handle-typed export here. Its setter below follows the same sequence as all the
        /// others.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromLegendInfo(nint thisHandle, nint value, NativeError* outErrorHandle);



















































        /// <summary>
        /// Stores a generate-layer-option wrapper in this element. The steps below are the template
        /// every handle-based setter in this class repeats.
        /// </summary>
        public unsafe void SetValueFromGenerateLayerOption(CoreGenerateLayerOption value)
        {
            // Declared without a value: only its address reaches the native call as the error
            // output, and both EndNativeCall and CheckError read it afterwards.
            NativeError nativeError;
            // The span name is the exact extern name, so a trace entry can be matched to the
            // function it measured. Being a const literal, it is the same interned string on every
            // call and costs no allocation.
            const string spanId = "CoreRT_Element_setValueFromGenerateLayerOption";
            // Tracing starts before the native call and is given the element's Handle. The
            // returned callId is the only link between this start and the matching EndNativeCall.
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            // this and value reach nint parameters through implicit conversions to their handles.
            // &nativeError needs no pinning because a stack local is a fixed variable, which is
            // also why the method is marked unsafe.
            CoreRT_Element_setValueFromGenerateLayerOption(this, value, &nativeError);
            // IntPtr.Zero is passed as the result because the native function returns nothing. The
            // record is closed with the error before CheckError runs, so a failing call is still
            // traced.
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            // After the handle is taken, nothing else uses the element. An instance's receiver can
            // become unreachable after its last use, so this keeps it reachable until the native
            // call has returned.
            GC.KeepAlive(this);
            // The same applies to the value, since only its handle is used by the native call.
            // This keeps the wrapper reachable across that call.
            GC.KeepAlive(value);
            // The error check comes last, after the trace is closed and both objects are kept
            // alive. Whatever CheckError does with a reported error therefore cannot skip those
            // steps.
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Same sequence as SetValueFromGenerateLayerOption, with only the value type and the
        /// export differing. A change to the call pattern has to be made in every setter to keep
        /// them alike.
        /// </summary>
        public unsafe void SetValueFromGenerateOfflineMapParameterOverrides(CoreGenerateOfflineMapParameterOverrides value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGenerateOfflineMapParameterOverrides";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGenerateOfflineMapParameterOverrides(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// The spanId string and the extern name must match letter for letter. The string is what
        /// traces show, while the extern is what actually runs.
        /// </summary>
        public unsafe void SetValueFromGenerateOfflineMapParameters(CoreGenerateOfflineMapParameters value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGenerateOfflineMapParameters";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGenerateOfflineMapParameters(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// No argument check happens in managed code. Any rejection of value shows up only through
        /// the NativeError the native call reports.
        /// </summary>
        public unsafe void SetValueFromGeoPackageFeatureTable(CoreGeoPackageFeatureTable value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeoPackageFeatureTable";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeoPackageFeatureTable(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// The pointer &amp;nativeError is what makes this method unsafe. The local lives on the
        /// stack, so its address stays fixed for the whole native call.
        /// </summary>
        public unsafe void SetValueFromGeoPackageRaster(CoreGeoPackageRaster value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeoPackageRaster";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeoPackageRaster(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// If the library has no export with the extern's name, the runtime fails when this method
        /// first makes the call, not when the class loads.
        /// </summary>
        public unsafe void SetValueFromGeocodeResult(CoreGeocodeResult value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeocodeResult";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeocodeResult(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Handle identifies only the element in the trace. The value's handle is passed to the
        /// native function but is never logged.
        /// </summary>
        public unsafe void SetValueFromGeodatabase(CoreGeodatabase value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeodatabase";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeodatabase(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// EndNativeCall gets IntPtr.Zero as its result in every setter here because none of the
        /// native functions return a value. Only the error carries information back.
        /// </summary>
        public unsafe void SetValueFromGeodatabaseDeltaInfo(CoreGeodatabaseDeltaInfo value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeodatabaseDeltaInfo";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeodatabaseDeltaInfo(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// The element handle goes first and the value handle second, matching the extern's order.
        /// Since both are nint, swapping them would still compile, so the order must be checked by
        /// eye.
        /// </summary>
        public unsafe void SetValueFromGeodatabaseFeatureTable(CoreGeodatabaseFeatureTable value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeodatabaseFeatureTable";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeodatabaseFeatureTable(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// KeepAlive on both objects comes after EndNativeCall, which is late enough because the
        /// native call has already returned. Moving it before the call would leave that call
        /// unprotected.
        /// </summary>
        public unsafe void SetValueFromGeographicTransformationStep(CoreGeographicTransformationStep value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeographicTransformationStep";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeographicTransformationStep(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Nothing is returned. A caller learns of failure only through what Interop.CheckError
        /// does with the reported error.
        /// </summary>
        public unsafe void SetValueFromGeometricEffect(CoreGeometricEffect value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeometricEffect";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeometricEffect(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Each setter crosses into native code exactly once and stores nothing in managed fields.
        /// Calls through different setters on the same element are therefore independent on this
        /// side.
        /// </summary>
        public unsafe void SetValueFromGeometry(CoreGeometry value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeometry";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeometry(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Which native function runs is fixed by which setter the caller picks. Nothing inspects
        /// the object's runtime type.
        /// </summary>
        public unsafe void SetValueFromGeometryEditorElement(CoreGeometryEditorElement value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeometryEditorElement";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeometryEditorElement(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// BeginNativeCall and EndNativeCall bracket only the native function, so the span measures
        /// the crossing itself and not the KeepAlive calls or the error check after it.
        /// </summary>
        public unsafe void SetValueFromGeoprocessingFeatureSet(CoreGeoprocessingFeatureSet value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeoprocessingFeatureSet";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeoprocessingFeatureSet(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// callId is a per-call local, so two calls in flight get separate trace records on the
        /// managed side.
        /// </summary>
        public unsafe void SetValueFromGeoprocessingParameter(CoreGeoprocessingParameter value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeoprocessingParameter";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeoprocessingParameter(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Parameter info and parameters have separate setters and exports. Passing the wrong
        /// wrapper is caught by the compiler rather than at the native boundary.
        /// </summary>
        public unsafe void SetValueFromGeoprocessingParameterInfo(CoreGeoprocessingParameterInfo value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeoprocessingParameterInfo";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeoprocessingParameterInfo(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// If an error is reported, the element is left however the native side left it. This
        /// method makes no attempt to undo anything before the check.
        /// </summary>
        public unsafe void SetValueFromGeoprocessingParameters(CoreGeoprocessingParameters value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGeoprocessingParameters";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGeoprocessingParameters(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Storing a graphic follows the template unchanged. Both objects are kept alive
        /// individually.
        /// </summary>
        public unsafe void SetValueFromGraphic(CoreGraphic value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGraphic";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGraphic(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            // Each object gets its own KeepAlive, since nothing in this method makes one reachable
            // from the other.
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Between the handle conversions and the native return, no managed code touches these
        /// objects. The KeepAlive calls after EndNativeCall are what cover that span.
        /// </summary>
        public unsafe void SetValueFromGraphicsOverlay(CoreGraphicsOverlay value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromGraphicsOverlay";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromGraphicsOverlay(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// spanId repeats the extern name in full, including its CoreRT_Element_ prefix, so trace
        /// names stay identical to the exported symbol.
        /// </summary>
        public unsafe void SetValueFromHorizontalVerticalTransformationStep(CoreHorizontalVerticalTransformationStep value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromHorizontalVerticalTransformationStep";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromHorizontalVerticalTransformationStep(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// This and the next two setters differ only in the wrapper type they accept. Each one
        /// routes to its own export.
        /// </summary>
        public unsafe void SetValueFromIAPConfiguration(CoreIAPConfiguration value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromIAPConfiguration";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromIAPConfiguration(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// The credential crosses only as a handle. None of its content is read or logged on the
        /// managed side, since only the element's Handle goes to the trace.
        /// </summary>
        public unsafe void SetValueFromIAPCredential(CoreIAPCredential value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromIAPCredential";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromIAPCredential(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// The trace again gets only the element's Handle and the entry point name, never the token
        /// wrapper's handle.
        /// </summary>
        public unsafe void SetValueFromIAPTokenInfo(CoreIAPTokenInfo value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromIAPTokenInfo";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromIAPTokenInfo(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// EndNativeCall receives nativeError by value after the native call, so the trace records
        /// the same error that CheckError examines next.
        /// </summary>
        public unsafe void SetValueFromIdInfo(CoreIdInfo value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromIdInfo";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromIdInfo(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// The three identify-result setters have identical bodies. Each exists separately so that
        /// each wrapper type maps to its own export.
        /// </summary>
        public unsafe void SetValueFromIdentifyGeometryEditorResult(CoreIdentifyGeometryEditorResult value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromIdentifyGeometryEditorResult";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromIdentifyGeometryEditorResult(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        public unsafe void SetValueFromIdentifyGraphicsOverlayResult(CoreIdentifyGraphicsOverlayResult value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromIdentifyGraphicsOverlayResult";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromIdentifyGraphicsOverlayResult(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            // Keeping the element alive is needed even though it is this: a receiver whose last
            // use, the handle conversion, has passed can otherwise be collected mid-call.
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        public unsafe void SetValueFromIdentifyLayerResult(CoreIdentifyLayerResult value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromIdentifyLayerResult";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            // The value's handle is obtained only on this line and is not cached, so a fresh
            // conversion happens on every call.
            CoreRT_Element_setValueFromIdentifyLayerResult(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// This method neither disposes nor stores the CoreImage, so the caller stays responsible
        /// for that object's lifetime.
        /// </summary>
        public unsafe void SetValueFromImage(CoreImage value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromImage";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromImage(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Like every setter here, the call is synchronous: control returns only after the native
        /// function finishes and the error has been checked.
        /// </summary>
        public unsafe void SetValueFromImageFrame(CoreImageFrame value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromImageFrame";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromImageFrame(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// KeepAlive extends reachability only up to its own call site. If lines are reordered,
        /// both calls must stay after the native call.
        /// </summary>
        public unsafe void SetValueFromImageOverlay(CoreImageOverlay value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromImageOverlay";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromImageOverlay(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Last wrapper-typed setter before the integer group. The integer setters below drop the
        /// second KeepAlive.
        /// </summary>
        public unsafe void SetValueFromIncident(CoreIncident value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromIncident";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromIncident(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Same template, but value is a short copied straight into the call. For example, an int
        /// of 40000 cast to short in an unchecked context becomes 40000 - 65536 = -25536 before
        /// reaching here.
        /// </summary>
        public unsafe void SetValueFromInt16(short value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromInt16";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromInt16(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            // Only the element is kept alive: a short has no managed lifetime to protect.
            GC.KeepAlive(this);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Takes a 32-bit int. A long of 3000000000 cast to int in an unchecked context arrives as
        /// 3000000000 - 4294967296 = -1294967296.
        /// </summary>
        public unsafe void SetValueFromInt32(int value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromInt32";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromInt32(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            // As with the other integer setters, the value needs no KeepAlive because it is copied
            // into the call.
            GC.KeepAlive(this);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Takes the full long range, so no narrowing happens for any signed integral input. A
        /// ulong above long.MaxValue would still need an explicit cast, which changes its value.
        /// </summary>
        public unsafe void SetValueFromInt64(long value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromInt64";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromInt64(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Takes an sbyte. For example, 200 cast to sbyte in an unchecked context becomes 200 - 256
        /// = -56, which is what the native side receives.
        /// </summary>
        public unsafe void SetValueFromInt8(sbyte value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromInt8";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromInt8(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Back to handle-typed values after the integers, so the second KeepAlive returns.
        /// </summary>
        public unsafe void SetValueFromItemResourceCache(CoreItemResourceCache value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromItemResourceCache";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromItemResourceCache(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Only the job's handle is handed across. This method does not start, wait on or observe
        /// the job.
        /// </summary>
        public unsafe void SetValueFromJob(CoreJob value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromJob";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromJob(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        public unsafe void SetValueFromJobMessage(CoreJobMessage value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromJobMessage";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            // The job message converts to its own handle here, and the element's handle is passed
            // ahead of it as in every other setter.
            CoreRT_Element_setValueFromJobMessage(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// The KML setters run from here through the track element one. Each is a plain handle pass
        /// with its own export.
        /// </summary>
        public unsafe void SetValueFromKMLGeometry(CoreKMLGeometry value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromKMLGeometry";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromKMLGeometry(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        public unsafe void SetValueFromKMLNode(CoreKMLNode value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromKMLNode";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromKMLNode(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            // EndNativeCall runs even when the native side reported an error, because nothing
            // between the call and it examines nativeError.
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// spanId and callId are locals, so concurrent calls on different threads keep separate
        /// trace records. Whether the native element tolerates concurrent setting is not handled in
        /// this method.
        /// </summary>
        public unsafe void SetValueFromKMLSchema(CoreKMLSchema value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromKMLSchema";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromKMLSchema(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Schema and schema data have separate setters and exports. Passing one where the other is
        /// expected fails at compile time because value is typed.
        /// </summary>
        public unsafe void SetValueFromKMLSchemaData(CoreKMLSchemaData value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromKMLSchemaData";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromKMLSchemaData(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        public unsafe void SetValueFromKMLSimpleField(CoreKMLSimpleField value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromKMLSimpleField";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromKMLSimpleField(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            // The element is kept alive first and the simple field second. Both calls sit after
            // the native call, which is the only ordering that matters here.
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Track and track element likewise map to distinct exports, and both take their values as
        /// handles.
        /// </summary>
        public unsafe void SetValueFromKMLTrack(CoreKMLTrack value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromKMLTrack";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromKMLTrack(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        public unsafe void SetValueFromKMLTrackElement(CoreKMLTrackElement value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromKMLTrackElement";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromKMLTrackElement(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            // Dropping either KeepAlive would allow that object to be collected while the native
            // function still holds its handle.
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// The three label-related setters that follow share the template. Only the wrapper type
        /// and the export name change.
        /// </summary>
        public unsafe void SetValueFromLabelDefinition(CoreLabelDefinition value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromLabelDefinition";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromLabelDefinition(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        public unsafe void SetValueFromLabelStackSeparator(CoreLabelStackSeparator value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromLabelStackSeparator";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromLabelStackSeparator(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // Checking the error after KeepAlive means both objects stay reachable even if
            // CheckError does not return normally.
            Interop.CheckError(nativeError);
        }
        public unsafe void SetValueFromLabelingInfo(CoreLabelingInfo value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromLabelingInfo";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            // The labeling info crosses as its handle, in the same position as every other
            // handle-typed value.
            CoreRT_Element_setValueFromLabelingInfo(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        /// <summary>
        /// Storing a layer passes only its handle. The CoreLayer wrapper is neither stored nor
        /// disposed here.
        /// </summary>
        public unsafe void SetValueFromLayer(CoreLayer value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromLayer";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            CoreRT_Element_setValueFromLayer(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(nativeError);
        }
        public unsafe void SetValueFromLegendInfo(CoreLegendInfo value)
        {
            NativeError nativeError;
            const string spanId = "CoreRT_Element_setValueFromLegendInfo";
            var callId = InteropTrace.Log.BeginNativeCall(spanId, Handle);
            // The legend info's handle is passed here. Tracing has already started with the
            // element's Handle.
            CoreRT_Element_setValueFromLegendInfo(this, value, &nativeError);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, nativeError);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            // As in every setter, the error check is the final statement. A normal return
            // therefore means CheckError found nothing in nativeError to act on.
            Interop.CheckError(nativeError);
        }
    }
}
