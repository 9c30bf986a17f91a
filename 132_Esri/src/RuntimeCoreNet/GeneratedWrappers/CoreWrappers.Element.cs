/*
 * Builds CoreElement objects from many kinds of native-backed wrapper objects, and from plain
 * integer and enum values, by calling into the native library named by Interop.Dll. Each public
 * factory has a matching extern with the same suffix, and the two are paired one to one. Every
 * factory runs the same sequence. It opens a trace entry, calls the extern with the input and the
 * address of an error slot, and closes the trace entry with the result and error. It then wraps
 * the returned handle with PrivateCreateFromHandle, keeps any wrapper argument reachable, and
 * hands the error slot to Interop.CheckError.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    using System;
    using System.Runtime.InteropServices;

    using RuntimeCoreNet;

    internal sealed partial class CoreElement : CoreWrapperBase
    {
        /// <summary>
        /// Every extern here has one shape. The input comes first, either as a raw native handle or
        /// as a plain value, and a pointer to an error slot comes second. The returned nint is the
        /// handle that the managed side wraps. The pointer parameter is why each declaration is
        /// marked unsafe. The error slot is a stack local of the managed caller, so the pointer is
        /// valid only while the call is running.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeoprocessingFeatureSet(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeoprocessingParameter(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeoprocessingParameterInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeoprocessingParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGeotrigger(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGraphic(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromGraphicsOverlay(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromHorizontalVerticalTransformationStep(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromIAPConfiguration(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromIAPCredential(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromIAPTokenInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromIdInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromIdentifyGeometryEditorResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromIdentifyGraphicsOverlayResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromIdentifyLayerResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromImage(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromImageFrame(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromImageOverlay(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromIncident(nint value, nint* outErrorHandle);
        /// <summary>
        /// Unlike the handle-based imports, the integer imports take the value itself in the first
        /// parameter. The types are short here, then int, long and sbyte below, matching the Int16,
        /// Int32, Int64 and Int8 suffixes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromInt16(short value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromInt32(int value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromInt64(long value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromInt8(sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromItemResourceCache(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromJob(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromJobMessage(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromKMLGeometry(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromKMLNode(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromKMLSchema(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromKMLSchemaData(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromKMLSimpleField(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromKMLTrack(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromKMLTrackElement(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromLabelDefinition(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromLabelStackSeparator(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromLabelingInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromLayer(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromLegendInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromLevelOfDetail(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromLicenseInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromLocalFeatureEdit(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromLocation(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromLocatorAttribute(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromMap(nint value, nint* outErrorHandle);
        /// <summary>
        /// The enum is the declared parameter type, so the managed enum value crosses the boundary
        /// as its underlying integer rather than as a handle to a native object.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromMapServiceImageFormat(CoreMapServiceImageFormat value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromNMEASatelliteInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOAuthApplicationCredential(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOAuthApplicationTokenInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOAuthUserCredential(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOAuthUserTokenInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOGCFeatureCollectionInfo(nint value, nint* outErrorHandle);
        /// <summary>
        /// Last handle-based import. Each import's parameter type must match what its managed
        /// caller passes: nint for wrapper handles, the primitive or enum type otherwise.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOGCFeatureCollectionTable(nint value, nint* outErrorHandle);





















































        /// <summary>
        /// Creates an element from a geoprocessing feature set. Every handle-based factory below
        /// uses this same sequence, so the step comments here explain each line once for all of
        /// them.
        /// </summary>
        public static unsafe CoreElement FromGeoprocessingFeatureSet(CoreGeoprocessingFeatureSet value)
        {
            // The address of this slot is handed to the native call as its out-parameter. The same
            // slot is later read by EndNativeCall and CheckError.
            IntPtr errorHandle;
            // The string names the exact extern invoked next, so trace output lines up with the
            // native entry point. The returned callId ties this Begin to the EndNativeCall two
            // lines down. Every factory in the class passes IntPtr.Zero as the second argument.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromGeoprocessingFeatureSet", System.IntPtr.Zero);
            // The explicit cast takes the raw handle out of the managed wrapper. From here the
            // runtime may treat value as no longer referenced, which is why GC.KeepAlive appears
            // after the call.
            var result = CoreRT_Element_fromGeoprocessingFeatureSet((IntPtr)value, &errorHandle);
            // Logged before any wrapping or error check, so the trace records the raw result and
            // error handle even when CheckError then throws.
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            // The result is wrapped before the error is checked, so the handle is already held by
            // a CoreElement when CheckError runs. If CheckError throws, that element is never
            // returned to the caller.
            CoreElement element = PrivateCreateFromHandle(result);
            // Keeps the wrapper reachable until the native call has returned. Without it, the
            // collector could reclaim value during the call, and any cleanup it runs could
            // invalidate the handle that was passed in.
            GC.KeepAlive(value);
            // Runs last, so the wrapped result and the kept-alive argument are both settled before
            // any exception leaves the method. Every factory here passes true and an unallocated
            // default GCHandle.
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Handles a single geoprocessing parameter. The parameter wrapper stays reachable through
        /// GC.KeepAlive until CoreRT_Element_fromGeoprocessingParameter has returned.
        /// </summary>
        public static unsafe CoreElement FromGeoprocessingParameter(CoreGeoprocessingParameter value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromGeoprocessingParameter", System.IntPtr.Zero);
            var result = CoreRT_Element_fromGeoprocessingParameter((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Takes a parameter-info object rather than a parameter. It calls a different extern than
        /// FromGeoprocessingParameter, so the two are not interchangeable even though their input
        /// types share a name prefix.
        /// </summary>
        public static unsafe CoreElement FromGeoprocessingParameterInfo(CoreGeoprocessingParameterInfo value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromGeoprocessingParameterInfo", System.IntPtr.Zero);
            var result = CoreRT_Element_fromGeoprocessingParameterInfo((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Takes the plural CoreGeoprocessingParameters wrapper and calls
        /// CoreRT_Element_fromGeoprocessingParameters. A single CoreGeoprocessingParameter goes
        /// through FromGeoprocessingParameter instead.
        /// </summary>
        public static unsafe CoreElement FromGeoprocessingParameters(CoreGeoprocessingParameters value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromGeoprocessingParameters", System.IntPtr.Zero);
            var result = CoreRT_Element_fromGeoprocessingParameters((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Produces an element from a geotrigger handle. The trace label string and the extern name
        /// must stay identical, so that a logged call points at the function that actually ran.
        /// </summary>
        public static unsafe CoreElement FromGeotrigger(CoreGeotrigger value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromGeotrigger", System.IntPtr.Zero);
            var result = CoreRT_Element_fromGeotrigger((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Builds an element from one graphic. If CheckError throws, the CoreElement already built
        /// from the returned handle is not handed back to the caller.
        /// </summary>
        public static unsafe CoreElement FromGraphic(CoreGraphic value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromGraphic", System.IntPtr.Zero);
            var result = CoreRT_Element_fromGraphic((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Creates an element from a graphics overlay. The overlay wrapper is the only argument and
        /// the only object kept alive; the result stays reachable through the returned element.
        /// </summary>
        public static unsafe CoreElement FromGraphicsOverlay(CoreGraphicsOverlay value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromGraphicsOverlay", System.IntPtr.Zero);
            var result = CoreRT_Element_fromGraphicsOverlay((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Wraps a horizontal-vertical transformation step. The long type name appears in three
        /// places (parameter type, trace label and extern), and all three have to change together.
        /// </summary>
        public static unsafe CoreElement FromHorizontalVerticalTransformationStep(CoreHorizontalVerticalTransformationStep value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromHorizontalVerticalTransformationStep", System.IntPtr.Zero);
            var result = CoreRT_Element_fromHorizontalVerticalTransformationStep((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// The three IAP factories (configuration, credential and token info) follow the same
        /// order; only the extern and the trace label differ.
        /// </summary>
        public static unsafe CoreElement FromIAPConfiguration(CoreIAPConfiguration value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromIAPConfiguration", System.IntPtr.Zero);
            var result = CoreRT_Element_fromIAPConfiguration((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Builds an element from an IAP credential handle. The credential wrapper is kept alive
        /// past the native call but not past CheckError, because KeepAlive sits between the two.
        /// </summary>
        public static unsafe CoreElement FromIAPCredential(CoreIAPCredential value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromIAPCredential", System.IntPtr.Zero);
            var result = CoreRT_Element_fromIAPCredential((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Token-info counterpart of FromIAPCredential, calling CoreRT_Element_fromIAPTokenInfo
        /// with the token-info handle.
        /// </summary>
        public static unsafe CoreElement FromIAPTokenInfo(CoreIAPTokenInfo value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromIAPTokenInfo", System.IntPtr.Zero);
            var result = CoreRT_Element_fromIAPTokenInfo((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Creates an element from an id-info object through CoreRT_Element_fromIdInfo. It is
        /// separate from the Identify factories that follow, which take identify results.
        /// </summary>
        public static unsafe CoreElement FromIdInfo(CoreIdInfo value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromIdInfo", System.IntPtr.Zero);
            var result = CoreRT_Element_fromIdInfo((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// First of three factories for identify results. This one accepts a geometry-editor result
        /// and routes it to its own extern.
        /// </summary>
        public static unsafe CoreElement FromIdentifyGeometryEditorResult(CoreIdentifyGeometryEditorResult value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromIdentifyGeometryEditorResult", System.IntPtr.Zero);
            var result = CoreRT_Element_fromIdentifyGeometryEditorResult((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Accepts an identify result from a graphics overlay. The Begin/End trace pair brackets
        /// only the native call, so wrapping and error checking fall outside the logged span.
        /// </summary>
        public static unsafe CoreElement FromIdentifyGraphicsOverlayResult(CoreIdentifyGraphicsOverlayResult value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromIdentifyGraphicsOverlayResult", System.IntPtr.Zero);
            var result = CoreRT_Element_fromIdentifyGraphicsOverlayResult((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Layer variant of the identify-result factories. The handle returned by
        /// CoreRT_Element_fromIdentifyLayerResult becomes the new CoreElement.
        /// </summary>
        public static unsafe CoreElement FromIdentifyLayerResult(CoreIdentifyLayerResult value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromIdentifyLayerResult", System.IntPtr.Zero);
            var result = CoreRT_Element_fromIdentifyLayerResult((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Builds an element from an image wrapper. The image becomes a handle through an explicit
        /// cast, so that conversion is defined on CoreImage or one of its base types.
        /// </summary>
        public static unsafe CoreElement FromImage(CoreImage value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromImage", System.IntPtr.Zero);
            var result = CoreRT_Element_fromImage((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Image-frame counterpart of FromImage, with the same call order: trace, native call,
        /// trace, wrap, keep alive, check.
        /// </summary>
        public static unsafe CoreElement FromImageFrame(CoreImageFrame value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromImageFrame", System.IntPtr.Zero);
            var result = CoreRT_Element_fromImageFrame((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Wraps an image overlay. Dropping the GC.KeepAlive line would let the overlay wrapper be
        /// collected while CoreRT_Element_fromImageOverlay is still using its handle.
        /// </summary>
        public static unsafe CoreElement FromImageOverlay(CoreImageOverlay value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromImageOverlay", System.IntPtr.Zero);
            var result = CoreRT_Element_fromImageOverlay((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Creates an element from an incident. The long callId from BeginNativeCall is handed back
        /// unchanged to EndNativeCall.
        /// </summary>
        public static unsafe CoreElement FromIncident(CoreIncident value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromIncident", System.IntPtr.Zero);
            var result = CoreRT_Element_fromIncident((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Value-type factory: the short is passed as itself, with no cast and no GC.KeepAlive,
        /// because no managed wrapper owns it. The trace, wrap and check steps match the
        /// handle-based methods.
        /// </summary>
        public static unsafe CoreElement FromInt16(short value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromInt16", System.IntPtr.Zero);
            var result = CoreRT_Element_fromInt16(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            // With no KeepAlive step, the error check follows the wrap directly.
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Example: FromInt32(42) calls CoreRT_Element_fromInt32 with 42 and the address of
        /// errorHandle, logs the returned handle, wraps it, then checks the error. The integer
        /// factories are chosen by name, not by overload, so the caller picks the width.
        /// </summary>
        public static unsafe CoreElement FromInt32(int value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromInt32", System.IntPtr.Zero);
            var result = CoreRT_Element_fromInt32(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// 64-bit version. A long beyond int range passes through here unchanged, since no
        /// narrowing happens on the managed side.
        /// </summary>
        public static unsafe CoreElement FromInt64(long value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromInt64", System.IntPtr.Zero);
            var result = CoreRT_Element_fromInt64(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Takes a signed byte, so accepted values run from -128 to 127. A wider value must be
        /// narrowed by the caller before this method will accept it.
        /// </summary>
        public static unsafe CoreElement FromInt8(sbyte value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromInt8", System.IntPtr.Zero);
            var result = CoreRT_Element_fromInt8(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Converts an item resource cache wrapper. This returns to the handle pattern, so the cast
        /// and KeepAlive steps are back.
        /// </summary>
        public static unsafe CoreElement FromItemResourceCache(CoreItemResourceCache value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromItemResourceCache", System.IntPtr.Zero);
            var result = CoreRT_Element_fromItemResourceCache((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Creates an element from a job. Only the job wrapper's handle crosses to native code;
        /// nothing else on the managed object is read here.
        /// </summary>
        public static unsafe CoreElement FromJob(CoreJob value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromJob", System.IntPtr.Zero);
            var result = CoreRT_Element_fromJob((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Job-message counterpart of FromJob, using CoreRT_Element_fromJobMessage.
        /// </summary>
        public static unsafe CoreElement FromJobMessage(CoreJobMessage value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromJobMessage", System.IntPtr.Zero);
            var result = CoreRT_Element_fromJobMessage((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// First of the KML factories. Each takes its own KML wrapper type and calls the extern
        /// with the same suffix.
        /// </summary>
        public static unsafe CoreElement FromKMLGeometry(CoreKMLGeometry value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromKMLGeometry", System.IntPtr.Zero);
            var result = CoreRT_Element_fromKMLGeometry((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Builds an element from a KML node handle. The node wrapper stays reachable until the
        /// native call returns.
        /// </summary>
        public static unsafe CoreElement FromKMLNode(CoreKMLNode value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromKMLNode", System.IntPtr.Zero);
            var result = CoreRT_Element_fromKMLNode((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// KML schema variant. It is distinct from FromKMLSchemaData just below, which takes schema
        /// data rather than the schema.
        /// </summary>
        public static unsafe CoreElement FromKMLSchema(CoreKMLSchema value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromKMLSchema", System.IntPtr.Zero);
            var result = CoreRT_Element_fromKMLSchema((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Takes schema data instead of a schema and calls CoreRT_Element_fromKMLSchemaData.
        /// </summary>
        public static unsafe CoreElement FromKMLSchemaData(CoreKMLSchemaData value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromKMLSchemaData", System.IntPtr.Zero);
            var result = CoreRT_Element_fromKMLSchemaData((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Wraps a single KML simple field through CoreRT_Element_fromKMLSimpleField.
        /// </summary>
        public static unsafe CoreElement FromKMLSimpleField(CoreKMLSimpleField value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromKMLSimpleField", System.IntPtr.Zero);
            var result = CoreRT_Element_fromKMLSimpleField((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Builds an element from a whole KML track. Individual track entries go through
        /// FromKMLTrackElement instead.
        /// </summary>
        public static unsafe CoreElement FromKMLTrack(CoreKMLTrack value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromKMLTrack", System.IntPtr.Zero);
            var result = CoreRT_Element_fromKMLTrack((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Element from one KML track element. It is the last KML factory, with the same
        /// wrap-then-check order.
        /// </summary>
        public static unsafe CoreElement FromKMLTrackElement(CoreKMLTrackElement value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromKMLTrackElement", System.IntPtr.Zero);
            var result = CoreRT_Element_fromKMLTrackElement((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Label factories start here. This one converts a label definition handle.
        /// </summary>
        public static unsafe CoreElement FromLabelDefinition(CoreLabelDefinition value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromLabelDefinition", System.IntPtr.Zero);
            var result = CoreRT_Element_fromLabelDefinition((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Converts a label stack separator. The separator wrapper is kept alive until after
        /// CoreRT_Element_fromLabelStackSeparator returns.
        /// </summary>
        public static unsafe CoreElement FromLabelStackSeparator(CoreLabelStackSeparator value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromLabelStackSeparator", System.IntPtr.Zero);
            var result = CoreRT_Element_fromLabelStackSeparator((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Labeling-info variant. Its extern is CoreRT_Element_fromLabelingInfo, not the
        /// label-definition one above.
        /// </summary>
        public static unsafe CoreElement FromLabelingInfo(CoreLabelingInfo value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromLabelingInfo", System.IntPtr.Zero);
            var result = CoreRT_Element_fromLabelingInfo((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Creates an element from a layer handle. Because the native call sees only the raw
        /// handle, the managed layer object must outlive the call, which GC.KeepAlive ensures.
        /// </summary>
        public static unsafe CoreElement FromLayer(CoreLayer value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromLayer", System.IntPtr.Zero);
            var result = CoreRT_Element_fromLayer((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Builds an element from legend info through CoreRT_Element_fromLegendInfo.
        /// </summary>
        public static unsafe CoreElement FromLegendInfo(CoreLegendInfo value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromLegendInfo", System.IntPtr.Zero);
            var result = CoreRT_Element_fromLegendInfo((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Converts a level-of-detail wrapper; it follows the same trace, wrap and check order as
        /// the methods above.
        /// </summary>
        public static unsafe CoreElement FromLevelOfDetail(CoreLevelOfDetail value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromLevelOfDetail", System.IntPtr.Zero);
            var result = CoreRT_Element_fromLevelOfDetail((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// License-info variant. The trace records the result and error before CheckError decides
        /// whether to raise.
        /// </summary>
        public static unsafe CoreElement FromLicenseInfo(CoreLicenseInfo value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromLicenseInfo", System.IntPtr.Zero);
            var result = CoreRT_Element_fromLicenseInfo((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Builds an element from a local feature edit handle.
        /// </summary>
        public static unsafe CoreElement FromLocalFeatureEdit(CoreLocalFeatureEdit value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromLocalFeatureEdit", System.IntPtr.Zero);
            var result = CoreRT_Element_fromLocalFeatureEdit((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Creates an element from a location. The location wrapper's handle is the only input sent
        /// to native code.
        /// </summary>
        public static unsafe CoreElement FromLocation(CoreLocation value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromLocation", System.IntPtr.Zero);
            var result = CoreRT_Element_fromLocation((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Wraps a locator attribute through CoreRT_Element_fromLocatorAttribute.
        /// </summary>
        public static unsafe CoreElement FromLocatorAttribute(CoreLocatorAttribute value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromLocatorAttribute", System.IntPtr.Zero);
            var result = CoreRT_Element_fromLocatorAttribute((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Creates an element from a map handle, keeping the map wrapper reachable across the
        /// native call.
        /// </summary>
        public static unsafe CoreElement FromMap(CoreMap value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromMap", System.IntPtr.Zero);
            var result = CoreRT_Element_fromMap((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Enum factory: the CoreMapServiceImageFormat value is passed by value, so there is
        /// neither a cast to a handle nor a KeepAlive step.
        /// </summary>
        public static unsafe CoreElement FromMapServiceImageFormat(CoreMapServiceImageFormat value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromMapServiceImageFormat", System.IntPtr.Zero);
            var result = CoreRT_Element_fromMapServiceImageFormat(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            // The error check follows the wrap immediately, as in the integer factories.
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Converts NMEA satellite info. It is back to the handle pattern after the enum factory
        /// above.
        /// </summary>
        public static unsafe CoreElement FromNMEASatelliteInfo(CoreNMEASatelliteInfo value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromNMEASatelliteInfo", System.IntPtr.Zero);
            var result = CoreRT_Element_fromNMEASatelliteInfo((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// First of four OAuth factories. This one takes an application credential; the token-info
        /// and user variants each have their own extern.
        /// </summary>
        public static unsafe CoreElement FromOAuthApplicationCredential(CoreOAuthApplicationCredential value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOAuthApplicationCredential", System.IntPtr.Zero);
            var result = CoreRT_Element_fromOAuthApplicationCredential((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Application token-info variant, paired with FromOAuthApplicationCredential above.
        /// </summary>
        public static unsafe CoreElement FromOAuthApplicationTokenInfo(CoreOAuthApplicationTokenInfo value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOAuthApplicationTokenInfo", System.IntPtr.Zero);
            var result = CoreRT_Element_fromOAuthApplicationTokenInfo((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// User-credential variant. It differs from the application credential factory only in its
        /// input type, extern and trace label.
        /// </summary>
        public static unsafe CoreElement FromOAuthUserCredential(CoreOAuthUserCredential value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOAuthUserCredential", System.IntPtr.Zero);
            var result = CoreRT_Element_fromOAuthUserCredential((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// User token-info variant, calling CoreRT_Element_fromOAuthUserTokenInfo.
        /// </summary>
        public static unsafe CoreElement FromOAuthUserTokenInfo(CoreOAuthUserTokenInfo value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOAuthUserTokenInfo", System.IntPtr.Zero);
            var result = CoreRT_Element_fromOAuthUserTokenInfo((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Builds an element from OGC feature collection info; the table form is handled by the
        /// next method.
        /// </summary>
        public static unsafe CoreElement FromOGCFeatureCollectionInfo(CoreOGCFeatureCollectionInfo value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOGCFeatureCollectionInfo", System.IntPtr.Zero);
            var result = CoreRT_Element_fromOGCFeatureCollectionInfo((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }

        /// <summary>
        /// Converts an OGC feature collection table. It is the last factory and mirrors the
        /// sequence of FromGeoprocessingFeatureSet step for step.
        /// </summary>
        public static unsafe CoreElement FromOGCFeatureCollectionTable(CoreOGCFeatureCollectionTable value)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOGCFeatureCollectionTable", System.IntPtr.Zero);
            var result = CoreRT_Element_fromOGCFeatureCollectionTable((IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            CoreElement element = PrivateCreateFromHandle(result);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle, true, default(GCHandle));
            return element;
        }
    }
}
