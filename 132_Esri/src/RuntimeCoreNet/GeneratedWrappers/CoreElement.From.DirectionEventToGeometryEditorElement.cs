/*
 * Each public From method turns one input into a new CoreElement by calling a matching native
 * conversion function. The input is either a wrapped native object, passed as its handle, or a 32-
 * or 64-bit floating-point number. Every method runs the same steps: open a trace entry named
 * after the native export, call the export with the input and the address of a local error slot,
 * and close the trace with the raw result and error slot. It then wraps the result with
 * PrivateCreateFromHandle, keeps an object input reachable, and only after that passes the error
 * slot to Interop.CheckError before returning. The methods are static and keep no state of their
 * own; each call has its own locals.
 */
#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    using System;
    using System.Collections.Concurrent;

    internal unsafe sealed partial class CoreElement : CoreWrapperBase
    {
        /// <summary>
        /// No entry point is named, so the runtime binds each extern by its own method name. A
        /// renamed declaration therefore fails when it is first called, not at compile time. Every
        /// binding in this file loads from the library named by Interop.Dll.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromDirectionEvent(nint value, nint* outErrorHandle);
        /// <summary>
        /// Each binding takes one input value and a pointer to a native-sized slot that receives
        /// the error handle. That pointer parameter is why these externs and the methods that call
        /// them are declared unsafe.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromDirectionManeuver(nint value, nint* outErrorHandle);
        /// <summary>
        /// The nint return is the raw handle of the new native element. Managed code does nothing
        /// with it until the From methods below hand it to PrivateCreateFromHandle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromDirectionMessage(nint value, nint* outErrorHandle);
        /// <summary>
        /// Parameter types have to match the native signature exactly. The compiler cannot check a
        /// P/Invoke signature against the export, so a width mismatch in the value would also
        /// misplace the error pointer that follows it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromDisplayFilter(nint value, nint* outErrorHandle);
        /// <summary>
        /// nint, float and double are blittable, so the arguments and the return value cross the
        /// boundary unchanged, with no copying or conversion by the marshaller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromDistanceSymbolRange(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromDomain(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromDownloadPreplannedOfflineMapParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromDynamicEntity(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromDynamicEntityObservation(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromDynamicEntityQueryResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromENCDataset(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromENCFeature(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromEditResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromElevationSource(nint value, nint* outErrorHandle);
        /// <summary>
        /// The value here is the handle of an error object to be wrapped as an element. It travels
        /// in the first parameter, apart from the error slot in the second.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromError(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromEstimateTileCacheSizeResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromExportTileCacheParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromExportVectorTilesParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromExtensionLicense(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFacility(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFeature(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFeatureCollectionTable(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFeatureEditResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFeatureQueryResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFeatureSubtype(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFeatureTable(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFeatureTemplate(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFeatureType(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromField(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFieldDescription(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFieldGroup(nint value, nint* outErrorHandle);
        /// <summary>
        /// This binding takes the number itself as a 32-bit float rather than an object handle. The
        /// value is copied into the call, so nothing on the managed side has to stay alive while it
        /// runs.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFloat32(float value, nint* outErrorHandle);
        /// <summary>
        /// Takes a 64-bit double by value. It is the only binding besides the float one whose first
        /// parameter is not a handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFloat64(double value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFloorFacility(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFloorLevel(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromFloorSite(nint value, nint* outErrorHandle);
        /// <summary>
        /// The GUID input is a handle to a wrapped object, not a System.Guid struct. It goes
        /// through the same handle cast as the other object conversions.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGUID(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGenerateGeodatabaseParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGenerateLayerOption(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGenerateOfflineMapParameterOverrides(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGenerateOfflineMapParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeoPackageFeatureTable(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeoPackageRaster(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeocodeResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeodatabase(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeodatabaseDeltaInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeodatabaseFeatureTable(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeographicTransformationStep(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeometricEffect(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeometry(nint value, nint* outErrorHandle);
        /// <summary>
        /// The bindings are declared in the same order as the From methods below, so each method
        /// can be checked against its own binding by position.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeometryEditorElement(nint value, nint* outErrorHandle);




















































        #region Conversion from-constructors

        /// <summary>
        /// Creates a new CoreElement instance from a CoreDirectionEvent instance.
        /// </summary>
        public static CoreElement FromDirectionEvent(CoreDirectionEvent value)
        {
        // The trace name is the extern's exact name, so a trace entry can be matched to the export
        // that produced it. The returned call id pairs this begin entry with EndNativeCall below,
        // and every method here passes IntPtr.Zero as the second argument.
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromDirectionEvent", IntPtr.Zero);
            // This local is not initialized. Taking its address counts as definite assignment in
            // C#, so after the call it holds only what the native function wrote there; both the
            // trace and the error check read that value.
            IntPtr __errorHandle;
            // The explicit cast turns the input wrapper into its native handle, and from here only
            // that number reaches native code. That is why the wrapper itself is kept alive
            // further down.
            IntPtr __callResult = CoreRT_Element_fromDirectionEvent((IntPtr)value, &__errorHandle);
            // Tracing ends right after the call and before any wrapping or error handling. The
            // logged result and error handle are therefore the raw values the native side
            // returned.
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            // The result is wrapped before the error is examined. A returned handle is therefore
            // turned into a CoreElement even when the native call also reported an error.
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // GC.KeepAlive keeps value reachable up to this point. Without it, the runtime could
            // collect the input wrapper as soon as its handle was extracted, while native code was
            // still using that handle.
            GC.KeepAlive(value);
            // The error check comes last, after wrapping and KeepAlive, so whatever it does for a
            // reported error happens only once those steps are done. Every method in this file
            // passes true as its second argument.
            Interop.CheckError(__errorHandle, true);
            // The wrapper is returned only if Interop.CheckError returns normally.
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreDirectionManeuver instance.
        /// </summary>
        public static CoreElement FromDirectionManeuver(CoreDirectionManeuver value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromDirectionManeuver", IntPtr.Zero);
            IntPtr __errorHandle;
            // The error slot is a local of this call. Two conversions running at the same time on
            // different threads never share a slot, even though they share the static bindings and
            // the trace log.
            IntPtr __callResult = CoreRT_Element_fromDirectionManeuver((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The call sits after PrivateCreateFromHandle, so the maneuver stays reachable through
            // both the native call and the wrapping step, not just until the cast.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreDirectionMessage instance.
        /// </summary>
        public static CoreElement FromDirectionMessage(CoreDirectionMessage value)
        {
        // The trace name is a string literal, not taken from the extern. Renaming the binding
        // means changing this string as well, or trace entries will keep naming the old export.
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromDirectionMessage", IntPtr.Zero);
            IntPtr __errorHandle;
            IntPtr __callResult = CoreRT_Element_fromDirectionMessage((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // By this point the message input is no longer needed; the check only inspects the
            // error slot filled in by the conversion call.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreDisplayFilter instance.
        /// </summary>
        public static CoreElement FromDisplayFilter(CoreDisplayFilter value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromDisplayFilter", IntPtr.Zero);
            IntPtr __errorHandle;
            // Every call asks the native side for a new element. Calling this twice with the same
            // filter makes two native calls and two wrapping steps.
            IntPtr __callResult = CoreRT_Element_fromDisplayFilter((IntPtr)value, &__errorHandle);
            // EndNativeCall receives the error handle before Interop.CheckError does. A failed
            // conversion is therefore already in the trace when the error check runs.
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreDistanceSymbolRange instance.
        /// </summary>
        public static CoreElement FromDistanceSymbolRange(CoreDistanceSymbolRange value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromDistanceSymbolRange", IntPtr.Zero);
            IntPtr __errorHandle;
            // The range wrapper is used only for its handle here. No other member of the input is
            // read on the managed side.
            IntPtr __callResult = CoreRT_Element_fromDistanceSymbolRange((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // Moving this call above PrivateCreateFromHandle would end the guaranteed lifetime of
            // the input one step earlier than every other method in this file.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreDomain instance.
        /// </summary>
        public static CoreElement FromDomain(CoreDomain value)
        {
        // BeginNativeCall runs before the error slot is even declared. The trace therefore opens
        // before any native work starts, and the call id stays in a local until EndNativeCall
        // closes it.
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromDomain", IntPtr.Zero);
            IntPtr __errorHandle;
            IntPtr __callResult = CoreRT_Element_fromDomain((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // Whatever happens inside the check, the domain conversion has already been traced and
            // wrapped, so the trace and the native call stay paired.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreDownloadPreplannedOfflineMapParameters instance.
        /// </summary>
        public static CoreElement FromDownloadPreplannedOfflineMapParameters(CoreDownloadPreplannedOfflineMapParameters value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromDownloadPreplannedOfflineMapParameters", IntPtr.Zero);
            IntPtr __errorHandle;
            // This follows the same order as every object conversion here: cast, call, trace end,
            // wrap, keep alive, check. Reordering these steps in one method makes it behave
            // differently from the rest.
            IntPtr __callResult = CoreRT_Element_fromDownloadPreplannedOfflineMapParameters((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The parameters object is kept reachable until after its handle has been used by
            // native code and the result has been wrapped.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreDynamicEntity instance.
        /// </summary>
        public static CoreElement FromDynamicEntity(CoreDynamicEntity value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromDynamicEntity", IntPtr.Zero);
            IntPtr __errorHandle;
            // Only the entity's handle crosses into native code. The managed wrapper object itself
            // never leaves this method.
            IntPtr __callResult = CoreRT_Element_fromDynamicEntity((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // KeepAlive compiles to a call with no effect other than keeping its argument
            // reachable, so this line adds no work beyond that.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreDynamicEntityObservation instance.
        /// </summary>
        public static CoreElement FromDynamicEntityObservation(CoreDynamicEntityObservation value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromDynamicEntityObservation", IntPtr.Zero);
            IntPtr __errorHandle;
            // The observation wrapper is cast once. The same handle value is not reused after the
            // native call returns.
            IntPtr __callResult = CoreRT_Element_fromDynamicEntityObservation((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // The same true flag is passed here as in every other From method.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreDynamicEntityQueryResult instance.
        /// </summary>
        public static CoreElement FromDynamicEntityQueryResult(CoreDynamicEntityQueryResult value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromDynamicEntityQueryResult", IntPtr.Zero);
            IntPtr __errorHandle;
            // The query result handle and the address of the error slot are the only two
            // arguments. There is no length or count, so the native side receives one object per
            // call.
            IntPtr __callResult = CoreRT_Element_fromDynamicEntityQueryResult((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            // The wrapper is created from the raw handle before the query result wrapper is
            // released by KeepAlive's end of scope, keeping both alive across the wrap.
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreENCDataset instance.
        /// </summary>
        public static CoreElement FromENCDataset(CoreENCDataset value)
        {
        // The literal must stay equal to the extern name CoreRT_Element_fromENCDataset for the
        // trace to point at the right export.
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromENCDataset", IntPtr.Zero);
            IntPtr __errorHandle;
            IntPtr __callResult = CoreRT_Element_fromENCDataset((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // Without this line, the dataset wrapper is last used in the cast on the call line,
            // and the GC could treat it as dead from there on.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreENCFeature instance.
        /// </summary>
        public static CoreElement FromENCFeature(CoreENCFeature value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromENCFeature", IntPtr.Zero);
            IntPtr __errorHandle;
            // The feature is passed only as its handle. Any state the wrapper holds on the managed
            // side plays no part in the conversion.
            IntPtr __callResult = CoreRT_Element_fromENCFeature((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // When the native call reports nothing, the check falls through to the return and the
            // caller gets the new element.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreEditResult instance.
        /// </summary>
        public static CoreElement FromEditResult(CoreEditResult value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromEditResult", IntPtr.Zero);
            IntPtr __errorHandle;
            // Each edit result converts independently. Converting a list of them means one traced
            // native call per item, each with its own error slot.
            IntPtr __callResult = CoreRT_Element_fromEditResult((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // This keeps the edit result reachable for the same span as the other object
            // conversions: through the native call and the wrapping step.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreElevationSource instance.
        /// </summary>
        public static CoreElement FromElevationSource(CoreElevationSource value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromElevationSource", IntPtr.Zero);
            IntPtr __errorHandle;
            // The cast reads the source's native handle at the moment of the call; the conversion
            // sees whatever that handle refers to then.
            IntPtr __callResult = CoreRT_Element_fromElevationSource((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The elevation source is not used again after this line; only the new element goes
            // back to the caller.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreError instance.
        /// </summary>
        public static CoreElement FromError(CoreError value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromError", IntPtr.Zero);
            IntPtr __errorHandle;
            // The wrapped CoreError is only the payload here. Failures of this call itself still
            // come back through __errorHandle and line 266.
            IntPtr __callResult = CoreRT_Element_fromError((IntPtr)value, &__errorHandle);
            // The trace records this call's own error slot. The CoreError being wrapped is not
            // passed to the trace at all.
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // Like every other object input, the error being wrapped is kept reachable through the
            // native call and the wrapping step.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreEstimateTileCacheSizeResult instance.
        /// </summary>
        public static CoreElement FromEstimateTileCacheSizeResult(CoreEstimateTileCacheSizeResult value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromEstimateTileCacheSizeResult", IntPtr.Zero);
            IntPtr __errorHandle;
            // A size estimate result is wrapped through the same handle path as any other object
            // input. Nothing about its contents is read here.
            IntPtr __callResult = CoreRT_Element_fromEstimateTileCacheSizeResult((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // Keeping the estimate result alive past wrapping covers the case where building the
            // element on the native side still refers to the input's handle during the call.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreExportTileCacheParameters instance.
        /// </summary>
        public static CoreElement FromExportTileCacheParameters(CoreExportTileCacheParameters value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromExportTileCacheParameters", IntPtr.Zero);
            IntPtr __errorHandle;
            // The call is synchronous. The element handle, or an error in the slot, is available
            // as soon as it returns.
            IntPtr __callResult = CoreRT_Element_fromExportTileCacheParameters((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // The tile cache parameters conversion reports failures only through the error slot,
            // which the check reads here.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreExportVectorTilesParameters instance.
        /// </summary>
        public static CoreElement FromExportVectorTilesParameters(CoreExportVectorTilesParameters value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromExportVectorTilesParameters", IntPtr.Zero);
            IntPtr __errorHandle;
            // A second parameters type with its own binding. Each input type has exactly one
            // extern and one From method here.
            IntPtr __callResult = CoreRT_Element_fromExportVectorTilesParameters((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // The check sees the slot value exactly as EndNativeCall logged it; nothing between
            // them changes __errorHandle.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreExtensionLicense instance.
        /// </summary>
        public static CoreElement FromExtensionLicense(CoreExtensionLicense value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromExtensionLicense", IntPtr.Zero);
            IntPtr __errorHandle;
            // The license wrapper's handle is the only thing passed in, so the conversion cannot
            // depend on anything else held on the managed side.
            IntPtr __callResult = CoreRT_Element_fromExtensionLicense((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // As elsewhere, this line is what guarantees the license object outlives its handle's
            // use in the native call.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFacility instance.
        /// </summary>
        public static CoreElement FromFacility(CoreFacility value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFacility", IntPtr.Zero);
            IntPtr __errorHandle;
            // The facility is converted through its own binding; a floor facility has a separate
            // one further down.
            IntPtr __callResult = CoreRT_Element_fromFacility((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // Kept alive until after wrapping, matching every other object input in this file.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFeature instance.
        /// </summary>
        public static CoreElement FromFeature(CoreFeature value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFeature", IntPtr.Zero);
            IntPtr __errorHandle;
            // A feature is converted by handle like the tables and results around it. Nothing in
            // the method depends on the kind of object wrapped.
            IntPtr __callResult = CoreRT_Element_fromFeature((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // After this check passes, the element returned below is the only output; the input
            // feature is left unchanged by this method.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFeatureCollectionTable instance.
        /// </summary>
        public static CoreElement FromFeatureCollectionTable(CoreFeatureCollectionTable value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFeatureCollectionTable", IntPtr.Zero);
            IntPtr __errorHandle;
            // The collection table is passed as a single handle; its rows are not enumerated on
            // the managed side.
            IntPtr __callResult = CoreRT_Element_fromFeatureCollectionTable((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // This keeps the table reachable through the call, since the native side works from
            // the raw handle alone.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFeatureEditResult instance.
        /// </summary>
        public static CoreElement FromFeatureEditResult(CoreFeatureEditResult value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFeatureEditResult", IntPtr.Zero);
            IntPtr __errorHandle;
            // The feature edit result gets its own binding, separate from the general edit result
            // above, and follows the same steps.
            IntPtr __callResult = CoreRT_Element_fromFeatureEditResult((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // A failure reported for this conversion surfaces here, after the trace has closed
            // with the same error handle.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFeatureQueryResult instance.
        /// </summary>
        public static CoreElement FromFeatureQueryResult(CoreFeatureQueryResult value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFeatureQueryResult", IntPtr.Zero);
            IntPtr __errorHandle;
            // One call, one element. The feature query result is converted as a whole, not item by
            // item.
            IntPtr __callResult = CoreRT_Element_fromFeatureQueryResult((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // Without KeepAlive, the query result could be collected between the cast and the end
            // of the native call.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFeatureSubtype instance.
        /// </summary>
        public static CoreElement FromFeatureSubtype(CoreFeatureSubtype value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFeatureSubtype", IntPtr.Zero);
            IntPtr __errorHandle;
            // The subtype handle goes across unchanged, since nint needs no marshalling.
            IntPtr __callResult = CoreRT_Element_fromFeatureSubtype((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // The check runs only after the subtype has been kept alive and the result wrapped, as
            // in the other methods.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFeatureTable instance.
        /// </summary>
        public static CoreElement FromFeatureTable(CoreFeatureTable value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFeatureTable", IntPtr.Zero);
            IntPtr __errorHandle;
            // A general feature table has its own conversion, separate from the more specific
            // table types further down.
            IntPtr __callResult = CoreRT_Element_fromFeatureTable((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // Whatever the native side wrote into the error slot is acted on here, and only here,
            // in this method.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFeatureTemplate instance.
        /// </summary>
        public static CoreElement FromFeatureTemplate(CoreFeatureTemplate value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFeatureTemplate", IntPtr.Zero);
            IntPtr __errorHandle;
            // A template is converted by handle like the other object inputs; no fields of it are
            // read on the managed side.
            IntPtr __callResult = CoreRT_Element_fromFeatureTemplate((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // This keeps the template reachable until the returned handle has been wrapped.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFeatureType instance.
        /// </summary>
        public static CoreElement FromFeatureType(CoreFeatureType value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFeatureType", IntPtr.Zero);
            IntPtr __errorHandle;
            // The feature type handle is read once by the cast and passed straight to the binding.
            IntPtr __callResult = CoreRT_Element_fromFeatureType((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // A successful conversion returns the element wrapped two lines up without any further
            // processing.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreField instance.
        /// </summary>
        public static CoreElement FromField(CoreField value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromField", IntPtr.Zero);
            IntPtr __errorHandle;
            // The field is converted on its own. The field description and field group below use
            // separate bindings.
            IntPtr __callResult = CoreRT_Element_fromField((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The field wrapper stays reachable for the native call, as every object input here
            // does.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFieldDescription instance.
        /// </summary>
        public static CoreElement FromFieldDescription(CoreFieldDescription value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFieldDescription", IntPtr.Zero);
            IntPtr __errorHandle;
            // The description handle crosses as a plain native-sized value with the address of
            // this call's error slot.
            IntPtr __callResult = CoreRT_Element_fromFieldDescription((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // The error check follows the same place in the sequence as in the field conversion
            // just above.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFieldGroup instance.
        /// </summary>
        public static CoreElement FromFieldGroup(CoreFieldGroup value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFieldGroup", IntPtr.Zero);
            IntPtr __errorHandle;
            // A field group is passed as one handle; its members are not walked on the managed
            // side.
            IntPtr __callResult = CoreRT_Element_fromFieldGroup((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // Keeping the group alive covers the whole span in which only its raw handle is in
            // use.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a float instance.
        /// </summary>
        public static CoreElement FromFloat32(float value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFloat32", IntPtr.Zero);
            IntPtr __errorHandle;
            // The float is passed by value with no cast, so there is no handle to extract and no
            // input wrapper to keep alive. For example, 2.5f reaches the native function as that
            // same 32-bit value.
            IntPtr __callResult = CoreRT_Element_fromFloat32(value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            // No GC.KeepAlive follows, because the native call refers to no managed object.
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a double instance.
        /// </summary>
        public static CoreElement FromFloat64(double value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFloat64", IntPtr.Zero);
            IntPtr __errorHandle;
            // The double crosses as a full 64-bit value. Passing (float)0.1 to FromFloat32 instead
            // would narrow it first to the nearest float, about 0.100000001, before the native
            // side saw it.
            IntPtr __callResult = CoreRT_Element_fromFloat64(value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // As in the float conversion, the check comes straight after wrapping, because there
            // is no input to keep alive.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFloorFacility instance.
        /// </summary>
        public static CoreElement FromFloorFacility(CoreFloorFacility value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFloorFacility", IntPtr.Zero);
            IntPtr __errorHandle;
            // The floor facility has its own binding, distinct from the plain facility conversion
            // above.
            IntPtr __callResult = CoreRT_Element_fromFloorFacility((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The floor facility stays reachable through the native call and the wrapping step.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFloorLevel instance.
        /// </summary>
        public static CoreElement FromFloorLevel(CoreFloorLevel value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFloorLevel", IntPtr.Zero);
            IntPtr __errorHandle;
            // The level is passed as a handle; nothing about its position or ordering is read
            // here.
            IntPtr __callResult = CoreRT_Element_fromFloorLevel((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // Failure of the level conversion is surfaced here, after tracing and wrapping are
            // complete.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreFloorSite instance.
        /// </summary>
        public static CoreElement FromFloorSite(CoreFloorSite value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromFloorSite", IntPtr.Zero);
            IntPtr __errorHandle;
            // The site handle and the error slot address are the only arguments.
            IntPtr __callResult = CoreRT_Element_fromFloorSite((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // This is the last use of the site wrapper in this method.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGUID instance.
        /// </summary>
        public static CoreElement FromGUID(CoreGUID value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGUID", IntPtr.Zero);
            IntPtr __errorHandle;
            // Unlike FromFloat32 and FromFloat64, a GUID input is an object, so it gets the cast
            // and KeepAlive treatment.
            IntPtr __callResult = CoreRT_Element_fromGUID((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The GUID wrapper is kept reachable until its handle is no longer needed by native
            // code.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGenerateGeodatabaseParameters instance.
        /// </summary>
        public static CoreElement FromGenerateGeodatabaseParameters(CoreGenerateGeodatabaseParameters value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGenerateGeodatabaseParameters", IntPtr.Zero);
            IntPtr __errorHandle;
            // The geodatabase generation parameters are converted by handle in one call; their
            // settings are not read on the managed side.
            IntPtr __callResult = CoreRT_Element_fromGenerateGeodatabaseParameters((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // Kept alive through the native call and wrapping, the same span as every object input
            // in this file.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGenerateLayerOption instance.
        /// </summary>
        public static CoreElement FromGenerateLayerOption(CoreGenerateLayerOption value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGenerateLayerOption", IntPtr.Zero);
            IntPtr __errorHandle;
            // A layer option is passed by handle exactly like the larger parameter objects.
            IntPtr __callResult = CoreRT_Element_fromGenerateLayerOption((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // The check reads the same error handle that EndNativeCall logged two lines earlier.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGenerateOfflineMapParameterOverrides instance.
        /// </summary>
        public static CoreElement FromGenerateOfflineMapParameterOverrides(CoreGenerateOfflineMapParameterOverrides value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGenerateOfflineMapParameterOverrides", IntPtr.Zero);
            IntPtr __errorHandle;
            // The overrides object and the offline map parameters below have separate bindings and
            // separate trace names.
            IntPtr __callResult = CoreRT_Element_fromGenerateOfflineMapParameterOverrides((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The overrides wrapper is kept reachable across the native call and the wrap.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGenerateOfflineMapParameters instance.
        /// </summary>
        public static CoreElement FromGenerateOfflineMapParameters(CoreGenerateOfflineMapParameters value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGenerateOfflineMapParameters", IntPtr.Zero);
            IntPtr __errorHandle;
            // These parameters are converted with one native call, and any failure is written to
            // this call's own error slot.
            IntPtr __callResult = CoreRT_Element_fromGenerateOfflineMapParameters((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // The check runs after the trace end, so the trace already records any failure of this
            // conversion.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGeoPackageFeatureTable instance.
        /// </summary>
        public static CoreElement FromGeoPackageFeatureTable(CoreGeoPackageFeatureTable value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGeoPackageFeatureTable", IntPtr.Zero);
            IntPtr __errorHandle;
            // A GeoPackage feature table is converted by its own binding, separate from the
            // general feature table one.
            IntPtr __callResult = CoreRT_Element_fromGeoPackageFeatureTable((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // KeepAlive here spans the cast, the call, the trace end and the wrapping step.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGeoPackageRaster instance.
        /// </summary>
        public static CoreElement FromGeoPackageRaster(CoreGeoPackageRaster value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGeoPackageRaster", IntPtr.Zero);
            IntPtr __errorHandle;
            // The raster handle goes across with the address of the error slot, in the same
            // two-parameter form as every object binding.
            IntPtr __callResult = CoreRT_Element_fromGeoPackageRaster((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // The check is the last native-related step before the new element is returned.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGeocodeResult instance.
        /// </summary>
        public static CoreElement FromGeocodeResult(CoreGeocodeResult value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGeocodeResult", IntPtr.Zero);
            IntPtr __errorHandle;
            // Each geocode result becomes one element per call. Converting several results means
            // one traced native call for each.
            IntPtr __callResult = CoreRT_Element_fromGeocodeResult((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The geocode result must stay reachable while native code uses the handle taken from
            // it.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGeodatabase instance.
        /// </summary>
        public static CoreElement FromGeodatabase(CoreGeodatabase value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGeodatabase", IntPtr.Zero);
            IntPtr __errorHandle;
            // The geodatabase itself is passed by handle; opening or reading it is not part of
            // this method.
            IntPtr __callResult = CoreRT_Element_fromGeodatabase((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // As elsewhere, a reported error is handled only after the new handle has been
            // wrapped.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGeodatabaseDeltaInfo instance.
        /// </summary>
        public static CoreElement FromGeodatabaseDeltaInfo(CoreGeodatabaseDeltaInfo value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGeodatabaseDeltaInfo", IntPtr.Zero);
            IntPtr __errorHandle;
            // The delta info handle is passed without any conversion beyond the cast.
            IntPtr __callResult = CoreRT_Element_fromGeodatabaseDeltaInfo((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The delta info object is kept alive until after the wrapping step.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGeodatabaseFeatureTable instance.
        /// </summary>
        public static CoreElement FromGeodatabaseFeatureTable(CoreGeodatabaseFeatureTable value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGeodatabaseFeatureTable", IntPtr.Zero);
            IntPtr __errorHandle;
            // The geodatabase feature table has its own binding, separate from the plain and
            // GeoPackage table conversions.
            IntPtr __callResult = CoreRT_Element_fromGeodatabaseFeatureTable((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // This table conversion surfaces its failures at the same point as the other table
            // types.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGeographicTransformationStep instance.
        /// </summary>
        public static CoreElement FromGeographicTransformationStep(CoreGeographicTransformationStep value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGeographicTransformationStep", IntPtr.Zero);
            IntPtr __errorHandle;
            // A transformation step is converted on its own, as one handle in and one element
            // handle out.
            IntPtr __callResult = CoreRT_Element_fromGeographicTransformationStep((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The step object remains reachable until its handle has been used and the result
            // wrapped.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGeometricEffect instance.
        /// </summary>
        public static CoreElement FromGeometricEffect(CoreGeometricEffect value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGeometricEffect", IntPtr.Zero);
            IntPtr __errorHandle;
            // The geometric effect handle crosses unchanged together with this call's error slot.
            IntPtr __callResult = CoreRT_Element_fromGeometricEffect((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            GC.KeepAlive(value);
            // The error slot is checked only after the effect has been kept alive past the wrap.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGeometry instance.
        /// </summary>
        public static CoreElement FromGeometry(CoreGeometry value)
        {
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGeometry", IntPtr.Zero);
            IntPtr __errorHandle;
            // The geometry is passed only as its handle, so this conversion never reads its
            // coordinates on the managed side.
            IntPtr __callResult = CoreRT_Element_fromGeometry((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The geometry wrapper stays reachable until the result has been wrapped.
            GC.KeepAlive(value);
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        /// <summary>
        /// Creates a new CoreElement instance from a CoreGeometryEditorElement instance.
        /// </summary>
        public static CoreElement FromGeometryEditorElement(CoreGeometryEditorElement value)
        {
        // As in every other method, this trace name must match the extern for the entry to
        // identify the export used.
        var callId =
            InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_fromGeometryEditorElement", IntPtr.Zero);
            IntPtr __errorHandle;
            // This is the last conversion in the set and uses the same cast-and-call form as all
            // the object inputs.
            IntPtr __callResult = CoreRT_Element_fromGeometryEditorElement((IntPtr)value, &__errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __callResult, __errorHandle);
            CoreElement __temp = PrivateCreateFromHandle(__callResult);
            // The geometry editor element is kept alive through the native call and the wrapping
            // step.
            GC.KeepAlive(value);
            // The check runs last here too. A returned element handle is wrapped before any
            // reported error is dealt with.
            Interop.CheckError(__errorHandle, true);
            return __temp;
        }

        #endregion Conversion from-constructors
    }
}
