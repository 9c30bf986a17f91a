/*
 * Forwards a value of one of many types to a native element, with one public method and one
 * matching native entry point per value type. Every public method follows the same sequence: open
 * a trace record, call the native function with the element's handle, the value and the address of
 * a local error slot, close the trace record, keep the managed objects reachable, and only then
 * pass the error slot to Interop.CheckError. The methods share no state besides the element's own
 * handle and the trace log, and none returns a value.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed partial class CoreElement : CoreWrapperBase {
        /// <summary>
        /// Each native import below has one shape: the element's handle, the value to set from, and
        /// a pointer through which native code reports an error handle, with no return value. The
        /// runtime binds each declaration to the export of the same name in the library named by
        /// Interop.Dll when the method is first called. A missing export therefore surfaces as an
        /// EntryPointNotFoundException at that call, not when the class loads.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromLevelOfDetail(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromLicenseInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromLocation(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromLocatorAttribute(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromMap(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// Unlike most imports here, this one takes its argument as its own declared type rather
        /// than as an nint handle, so there is no wrapper object whose lifetime has to be
        /// protected.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromMapServiceImageFormat(nint thisHandle, CoreMapServiceImageFormat value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromNMEASatelliteInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOAuthApplicationCredential(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOAuthApplicationTokenInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOAuthUserCredential(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOAuthUserTokenInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOGCFeatureCollectionInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOGCFeatureCollectionTable(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOfflineCapability(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOfflineMapCapabilities(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOfflineMapParametersKey(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOfflineMapSyncLayerResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOfflineMapSyncParameters(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOfflineMapUpdatesInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromOrderBy(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPointBarrier(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPolygonBarrier(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPolylineBarrier(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPopup(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPopupAttachment(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPopupElement(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPopupExpression(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPopupExpressionEvaluation(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPopupField(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPopupMedia(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPopupRelatedFeaturesSortOrder(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPortal(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPortalItem(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromPreplannedMapArea(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromQueryParameters(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromRasterCell(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromRelatedFeatureQueryResult(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// Like the image-format import, this passes its argument as its declared type rather than
        /// as a handle; the managed method that calls it keeps only the element alive.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromRelationshipConstraintViolation(nint thisHandle, CoreRelationshipConstraintViolationType value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromRelationshipInfo(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromRequestAttachment(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromRestrictionAttribute(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromRoute(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromRouteParameters(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromRouteResult(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromScaleRangeDisplayFilter(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromScene(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromServiceAreaFacility(nint thisHandle, nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromServiceAreaParameters(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// Every import is private, so callers reach them only through the public methods below,
        /// which add tracing, lifetime protection and error checking around the raw call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern void CoreRT_Element_setValueFromServiceAreaPolygon(nint thisHandle, nint value, nint* outErrorHandle);


















































        /// <summary>
        /// Forwards a level-of-detail wrapper to its native setter, passing both objects as
        /// handles. Both arguments reach the nint parameters of the import through implicit
        /// conversions defined with the wrapper types, since the call would not compile otherwise.
        /// </summary>
        public unsafe void SetValueFromLevelOfDetail(CoreLevelOfDetail value) {
            // The native setter reports failure by writing an error handle here. The variable is
            // assigned only through its address, which C# accepts because taking a local's address
            // counts as assigning it.
            nint result;
            // The returned id pairs this begin record with the end record written after the call,
            // so the two entries can be matched in the trace.
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromLevelOfDetail",
                this.Handle);
            // Native code receives raw handles only, and nothing in this step references the
            // managed wrappers while the call runs; that is why the KeepAlive calls follow it.
            CoreRT_Element_setValueFromLevelOfDetail(
                this,
                value,
                &result);
            // The trace is closed before the error check, so a failing call is still logged with
            // its error handle. nint.Zero is passed as the return value because the import returns
            // void.
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            // Without this, the element could become unreachable once its handle had been read for
            // the call, letting the garbage collector collect it, and run any finalizer, while
            // native code was still using that handle.
            GC.KeepAlive(this);
            // The same holds for the argument, whose handle native code reads during the call.
            GC.KeepAlive(value);
            // The method returns void, so this check is where a failure that the native setter
            // wrote into result becomes visible to the caller.
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a license-info wrapper through the same sequence. The string given to
        /// BeginNativeCall is only a trace label, so renaming the import without updating it leaves
        /// the call working but mislabelled in the log.
        /// </summary>
        public unsafe void SetValueFromLicenseInfo(CoreLicenseInfo value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromLicenseInfo",
                this.Handle);
            CoreRT_Element_setValueFromLicenseInfo(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a location wrapper. The element's handle is obtained twice: once through
        /// this.Handle for the trace, and once when this is converted to nint for the call.
        /// </summary>
        public unsafe void SetValueFromLocation(CoreLocation value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromLocation",
                this.Handle);
            CoreRT_Element_setValueFromLocation(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a locator-attribute wrapper. The import takes the attribute as a handle, so the
        /// wrapper must stay reachable until the call returns, and the second KeepAlive ensures
        /// that.
        /// </summary>
        public unsafe void SetValueFromLocatorAttribute(CoreLocatorAttribute value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromLocatorAttribute",
                this.Handle);
            CoreRT_Element_setValueFromLocatorAttribute(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a map wrapper. Moving either KeepAlive above the native call would defeat its
        /// purpose, because both objects must count as in use until the call has returned.
        /// </summary>
        public unsafe void SetValueFromMap(CoreMap value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromMap",
                this.Handle);
            CoreRT_Element_setValueFromMap(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards an image-format argument, which goes to native code as its declared type rather
        /// than as a handle.
        /// </summary>
        public unsafe void SetValueFromMapServiceImageFormat(CoreMapServiceImageFormat value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromMapServiceImageFormat",
                this.Handle);
            CoreRT_Element_setValueFromMapServiceImageFormat(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            // Only the element is kept alive here, because the format argument carries no handle
            // whose owner could be collected during the call.
            GC.KeepAlive(this);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a satellite-info wrapper in the usual begin, call, end, keep-alive and check
        /// order. The trace therefore shows the call even when CheckError goes on to throw.
        /// </summary>
        public unsafe void SetValueFromNMEASatelliteInfo(CoreNMEASatelliteInfo value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromNMEASatelliteInfo",
                this.Handle);
            CoreRT_Element_setValueFromNMEASatelliteInfo(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards an application-credential wrapper. The trace records only the call name, the
        /// element handle and the error handle, never the credential itself.
        /// </summary>
        public unsafe void SetValueFromOAuthApplicationCredential(CoreOAuthApplicationCredential value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOAuthApplicationCredential",
                this.Handle);
            CoreRT_Element_setValueFromOAuthApplicationCredential(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards an application token-info wrapper. As with the credential setters, nothing
        /// about the token object is passed to the trace calls.
        /// </summary>
        public unsafe void SetValueFromOAuthApplicationTokenInfo(CoreOAuthApplicationTokenInfo value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOAuthApplicationTokenInfo",
                this.Handle);
            CoreRT_Element_setValueFromOAuthApplicationTokenInfo(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a user-credential wrapper. The result slot is read by both EndNativeCall and
        /// CheckError, so the native call has to fill it before either of them runs.
        /// </summary>
        public unsafe void SetValueFromOAuthUserCredential(CoreOAuthUserCredential value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOAuthUserCredential",
                this.Handle);
            CoreRT_Element_setValueFromOAuthUserCredential(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a user token-info wrapper. callId is used only to close the trace record opened
        /// for this call, and it plays no part in the native call.
        /// </summary>
        public unsafe void SetValueFromOAuthUserTokenInfo(CoreOAuthUserTokenInfo value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOAuthUserTokenInfo",
                this.Handle);
            CoreRT_Element_setValueFromOAuthUserTokenInfo(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a feature-collection-info wrapper. The method adds no validation of its own, so
        /// the outcome depends entirely on what the native setter accepts or reports through
        /// result.
        /// </summary>
        public unsafe void SetValueFromOGCFeatureCollectionInfo(CoreOGCFeatureCollectionInfo value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOGCFeatureCollectionInfo",
                this.Handle);
            CoreRT_Element_setValueFromOGCFeatureCollectionInfo(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a feature-collection-table wrapper by handle. The table and its info object use
        /// separate entry points even though the managed steps are identical.
        /// </summary>
        public unsafe void SetValueFromOGCFeatureCollectionTable(CoreOGCFeatureCollectionTable value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOGCFeatureCollectionTable",
                this.Handle);
            CoreRT_Element_setValueFromOGCFeatureCollectionTable(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards an offline-capability wrapper. Each setter calls exactly one import, and no
        /// other method in this file calls that import.
        /// </summary>
        public unsafe void SetValueFromOfflineCapability(CoreOfflineCapability value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOfflineCapability",
                this.Handle);
            CoreRT_Element_setValueFromOfflineCapability(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards an offline-map-capabilities wrapper. The method is unsafe only because of the
        /// error pointer; the two handles are passed as plain integers.
        /// </summary>
        public unsafe void SetValueFromOfflineMapCapabilities(CoreOfflineMapCapabilities value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOfflineMapCapabilities",
                this.Handle);
            CoreRT_Element_setValueFromOfflineMapCapabilities(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a parameters-key wrapper. Because result is a stack local, taking its address
        /// needs no fixed statement, so &amp;result can be passed directly.
        /// </summary>
        public unsafe void SetValueFromOfflineMapParametersKey(CoreOfflineMapParametersKey value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOfflineMapParametersKey",
                this.Handle);
            CoreRT_Element_setValueFromOfflineMapParametersKey(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a sync-layer-result wrapper. The end record uses the callId obtained just
        /// before the call, so the pair of records covers exactly the native invocation.
        /// </summary>
        public unsafe void SetValueFromOfflineMapSyncLayerResult(CoreOfflineMapSyncLayerResult value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOfflineMapSyncLayerResult",
                this.Handle);
            CoreRT_Element_setValueFromOfflineMapSyncLayerResult(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a sync-parameters wrapper through the common sequence. The setters share no
        /// helper, so any change to that sequence, such as moving the error check, has to be
        /// repeated in every one of them.
        /// </summary>
        public unsafe void SetValueFromOfflineMapSyncParameters(CoreOfflineMapSyncParameters value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOfflineMapSyncParameters",
                this.Handle);
            CoreRT_Element_setValueFromOfflineMapSyncParameters(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards an updates-info wrapper. The name passed to the trace matches the import called
        /// just below, so log entries can be searched by native function name.
        /// </summary>
        public unsafe void SetValueFromOfflineMapUpdatesInfo(CoreOfflineMapUpdatesInfo value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOfflineMapUpdatesInfo",
                this.Handle);
            CoreRT_Element_setValueFromOfflineMapUpdatesInfo(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards an order-by wrapper by handle. Nothing in the managed method looks inside it.
        /// </summary>
        public unsafe void SetValueFromOrderBy(CoreOrderBy value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromOrderBy",
                this.Handle);
            CoreRT_Element_setValueFromOrderBy(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a point-barrier wrapper. The three barrier setters differ only in argument type
        /// and entry point, and they have distinct names, so calling code picks one by name rather
        /// than by overload resolution.
        /// </summary>
        public unsafe void SetValueFromPointBarrier(CorePointBarrier value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPointBarrier",
                this.Handle);
            CoreRT_Element_setValueFromPointBarrier(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a polygon-barrier wrapper. The parameter type determines which native setter
        /// runs.
        /// </summary>
        public unsafe void SetValueFromPolygonBarrier(CorePolygonBarrier value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPolygonBarrier",
                this.Handle);
            CoreRT_Element_setValueFromPolygonBarrier(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a polyline-barrier wrapper and keeps it reachable for the duration of the call,
        /// as the other barrier setters do.
        /// </summary>
        public unsafe void SetValueFromPolylineBarrier(CorePolylineBarrier value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPolylineBarrier",
                this.Handle);
            CoreRT_Element_setValueFromPolylineBarrier(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a popup wrapper. Each popup-related setter that follows sends one kind of popup
        /// object to its own entry point, with no conversion between those kinds in managed code.
        /// </summary>
        public unsafe void SetValueFromPopup(CorePopup value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPopup",
                this.Handle);
            CoreRT_Element_setValueFromPopup(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a popup-attachment wrapper. Only its handle crosses the boundary; the managed
        /// code reads none of the attachment's data.
        /// </summary>
        public unsafe void SetValueFromPopupAttachment(CorePopupAttachment value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPopupAttachment",
                this.Handle);
            CoreRT_Element_setValueFromPopupAttachment(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a popup-element wrapper. The element being set and the popup element argument
        /// are separate objects, each converted to its own handle.
        /// </summary>
        public unsafe void SetValueFromPopupElement(CorePopupElement value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPopupElement",
                this.Handle);
            CoreRT_Element_setValueFromPopupElement(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a popup-expression wrapper by handle. The expression is not evaluated in
        /// managed code.
        /// </summary>
        public unsafe void SetValueFromPopupExpression(CorePopupExpression value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPopupExpression",
                this.Handle);
            CoreRT_Element_setValueFromPopupExpression(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards an expression-evaluation wrapper, which has its own entry point, separate from
        /// the expression setter above.
        /// </summary>
        public unsafe void SetValueFromPopupExpressionEvaluation(CorePopupExpressionEvaluation value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPopupExpressionEvaluation",
                this.Handle);
            CoreRT_Element_setValueFromPopupExpressionEvaluation(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a popup-field wrapper. Handle is read before the call, so the trace records the
        /// element handle that the call is about to use.
        /// </summary>
        public unsafe void SetValueFromPopupField(CorePopupField value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPopupField",
                this.Handle);
            CoreRT_Element_setValueFromPopupField(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a popup-media wrapper through the same traced call with keep-alive protection
        /// that its sibling setters use.
        /// </summary>
        public unsafe void SetValueFromPopupMedia(CorePopupMedia value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPopupMedia",
                this.Handle);
            CoreRT_Element_setValueFromPopupMedia(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a related-features sort-order wrapper. Unlike the image-format argument, this
        /// sort order is passed as a handle, so it is kept alive.
        /// </summary>
        public unsafe void SetValueFromPopupRelatedFeaturesSortOrder(CorePopupRelatedFeaturesSortOrder value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPopupRelatedFeaturesSortOrder",
                this.Handle);
            CoreRT_Element_setValueFromPopupRelatedFeaturesSortOrder(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a portal wrapper. The call is synchronous, so by the time the method returns
        /// the native setter has returned and the wrappers no longer need protection here.
        /// </summary>
        public unsafe void SetValueFromPortal(CorePortal value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPortal",
                this.Handle);
            CoreRT_Element_setValueFromPortal(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a portal-item wrapper. It differs from the portal setter above in both its
        /// parameter type and its entry point.
        /// </summary>
        public unsafe void SetValueFromPortalItem(CorePortalItem value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPortalItem",
                this.Handle);
            CoreRT_Element_setValueFromPortalItem(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a preplanned-map-area wrapper. The error slot holds no managed value
        /// beforehand, so its contents come only from what the native setter writes.
        /// </summary>
        public unsafe void SetValueFromPreplannedMapArea(CorePreplannedMapArea value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromPreplannedMapArea",
                this.Handle);
            CoreRT_Element_setValueFromPreplannedMapArea(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a query-parameters wrapper by handle. The parameters are not inspected in
        /// managed code.
        /// </summary>
        public unsafe void SetValueFromQueryParameters(CoreQueryParameters value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromQueryParameters",
                this.Handle);
            CoreRT_Element_setValueFromQueryParameters(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a raster-cell wrapper by handle, with the usual begin and end trace records
        /// around the call.
        /// </summary>
        public unsafe void SetValueFromRasterCell(CoreRasterCell value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromRasterCell",
                this.Handle);
            CoreRT_Element_setValueFromRasterCell(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a related-feature query-result wrapper. The result object has to outlive the
        /// call, and the KeepAlive on value guarantees that for this method's span.
        /// </summary>
        public unsafe void SetValueFromRelatedFeatureQueryResult(CoreRelatedFeatureQueryResult value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromRelatedFeatureQueryResult",
                this.Handle);
            CoreRT_Element_setValueFromRelatedFeatureQueryResult(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a constraint-violation type. The method name drops the Type suffix that the
        /// parameter type carries, and the argument goes to native code as that type, not as a
        /// handle.
        /// </summary>
        public unsafe void SetValueFromRelationshipConstraintViolation(CoreRelationshipConstraintViolationType value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromRelationshipConstraintViolation",
                this.Handle);
            CoreRT_Element_setValueFromRelationshipConstraintViolation(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            // As in the image-format setter, only the element needs to be kept alive.
            GC.KeepAlive(this);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a relationship-info wrapper, which, unlike the violation type just above, is
        /// passed as a handle.
        /// </summary>
        public unsafe void SetValueFromRelationshipInfo(CoreRelationshipInfo value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromRelationshipInfo",
                this.Handle);
            CoreRT_Element_setValueFromRelationshipInfo(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a request-attachment wrapper's handle to its native setter.
        /// </summary>
        public unsafe void SetValueFromRequestAttachment(CoreRequestAttachment value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromRequestAttachment",
                this.Handle);
            CoreRT_Element_setValueFromRequestAttachment(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a restriction-attribute wrapper. Despite its similar name, it has an entry
        /// point separate from the locator-attribute setter.
        /// </summary>
        public unsafe void SetValueFromRestrictionAttribute(CoreRestrictionAttribute value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromRestrictionAttribute",
                this.Handle);
            CoreRT_Element_setValueFromRestrictionAttribute(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a route wrapper. The route, its parameters and its result each have a separate
        /// setter and import.
        /// </summary>
        public unsafe void SetValueFromRoute(CoreRoute value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromRoute",
                this.Handle);
            CoreRT_Element_setValueFromRoute(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a route-parameters wrapper. The KeepAlive for value stops the parameters from
        /// being collected while native code holds only their handle.
        /// </summary>
        public unsafe void SetValueFromRouteParameters(CoreRouteParameters value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromRouteParameters",
                this.Handle);
            CoreRT_Element_setValueFromRouteParameters(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a route-result wrapper through the common sequence.
        /// </summary>
        public unsafe void SetValueFromRouteResult(CoreRouteResult value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromRouteResult",
                this.Handle);
            CoreRT_Element_setValueFromRouteResult(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a scale-range display-filter wrapper. A trace reader can pair this call's two
        /// records through the callId returned at the start.
        /// </summary>
        public unsafe void SetValueFromScaleRangeDisplayFilter(CoreScaleRangeDisplayFilter value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromScaleRangeDisplayFilter",
                this.Handle);
            CoreRT_Element_setValueFromScaleRangeDisplayFilter(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a scene wrapper. The map setter uses a different import, so a map and a scene
        /// never go through the same native function.
        /// </summary>
        public unsafe void SetValueFromScene(CoreScene value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromScene",
                this.Handle);
            CoreRT_Element_setValueFromScene(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a service-area-facility wrapper. The three service-area setters at the end
        /// mirror the route group: facility, parameters and polygon each get their own method.
        /// </summary>
        public unsafe void SetValueFromServiceAreaFacility(CoreServiceAreaFacility value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromServiceAreaFacility",
                this.Handle);
            CoreRT_Element_setValueFromServiceAreaFacility(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a service-area-parameters wrapper's handle and relies on CheckError to report
        /// any failure.
        /// </summary>
        public unsafe void SetValueFromServiceAreaParameters(CoreServiceAreaParameters value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromServiceAreaParameters",
                this.Handle);
            CoreRT_Element_setValueFromServiceAreaParameters(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }

        /// <summary>
        /// Forwards a service-area-polygon wrapper. As in every setter here, EndNativeCall runs
        /// before CheckError, so the trace record is closed even when the call fails.
        /// </summary>
        public unsafe void SetValueFromServiceAreaPolygon(CoreServiceAreaPolygon value) {
            nint result;
            long callId = InteropTrace.Log.BeginNativeCall(
                "CoreRT_Element_setValueFromServiceAreaPolygon",
                this.Handle);
            CoreRT_Element_setValueFromServiceAreaPolygon(
                this,
                value,
                &result);
            InteropTrace.Log.EndNativeCall(
                callId,
                nint.Zero,
                result);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(result);
        }
    }
}
