/*
 * Builds CoreElement wrappers from native-backed objects, from one enum value and from a string,
 * each through its own exported native function. Every public factory converts its argument and
 * calls the matching private extern between begin and end trace calls that share one token. It
 * then turns the returned raw handle into a CoreElement with PrivateCreateFromHandle, holds a
 * wrapper argument reachable with GC.KeepAlive, and passes the native error slot to
 * Interop.CheckError. The factories keep no fields, and each call uses only its own stack locals.
 * The externs are private, so outside CoreElement only these factories reach the exports.
 */
using System;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreElement : CoreWrapperBase
    {
        /// <summary>
        /// No EntryPoint is given, so the runtime binds each extern to the export whose name equals
        /// the method name. Renaming one of these methods would make its first call fail to find
        /// the export. Interop.Dll is an attribute argument, so it must be a compile-time constant,
        /// and the library cannot be picked at run time.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOfflineCapability(nint value, nint* outErrorHandle);
        /// <summary>
        /// Both the argument and the return value are nint, a blittable pointer-sized integer, so
        /// the marshaller copies them as plain numbers. It creates no managed object and frees
        /// nothing. Turning the returned number into an owned wrapper is left to the calling
        /// factory.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOfflineMapCapabilities(nint value, nint* outErrorHandle);
        /// <summary>
        /// The out-pointer parameter makes every declaration here unsafe, and every factory that
        /// passes the address of its local error slot is unsafe too. The factories judge failure
        /// only by that slot; none of them inspects the returned handle to decide whether the call
        /// worked.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOfflineMapParametersKey(nint value, nint* outErrorHandle);
        /// <summary>
        /// SetLastError keeps its default of false here. The runtime captures no operating-system
        /// error code after these calls, so the error slot is the only failure channel the
        /// factories read.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOfflineMapSyncLayerResult(nint value, nint* outErrorHandle);
        /// <summary>
        /// The declarations are sorted in ordinal order by the name after the common prefix, and
        /// the factories below follow the same order. That makes it easy to match each factory to
        /// the export it calls, and a new pair should be inserted at its sorted place in both
        /// lists.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOfflineMapSyncParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOfflineMapUpdatesInfo(nint value, nint* outErrorHandle);
        /// <summary>
        /// Like every declaration taking an nint value, this one needs the handle to stay valid for
        /// the whole call. An extern declaration cannot keep anything alive, so the matching
        /// factory provides that guarantee with its KeepAlive step.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromOrderBy(nint value, nint* outErrorHandle);
        /// <summary>
        /// The three barrier exports each take one handle and differ only in name. The runtime
        /// resolves each of them separately, the first time its own extern is called.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPointBarrier(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPolygonBarrier(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPolylineBarrier(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPopup(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPopupAttachment(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPopupElement(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPopupExpression(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPopupExpressionEvaluation(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPopupField(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPopupMedia(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPopupRelatedFeaturesSortOrder(nint value, nint* outErrorHandle);
        /// <summary>
        /// Portal and portal item have separate exports even though their declarations have the
        /// same shape. To the runtime, only the name tells them apart.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPortal(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPortalItem(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromPreplannedMapArea(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromQueryParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromRasterCell(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromRelatedFeatureQueryResult(nint value, nint* outErrorHandle);
        /// <summary>
        /// This is the only declaration whose first parameter is neither an nint nor a string. The
        /// enum is passed by value as its underlying integer, so the numbers behind
        /// CoreRelationshipConstraintViolationType members must agree with what the native function
        /// expects. Reordering or renumbering members changes what arrives there.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromRelationshipConstraintViolation(CoreRelationshipConstraintViolationType value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromRelationshipInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromRenderingRuleInfo(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromRequestAttachment(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromRestrictionAttribute(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromRoute(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromRouteParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromRouteResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromScaleRangeDisplayFilter(nint value, nint* outErrorHandle);
        /// <summary>
        /// The scene export, like every one here, returns its handle directly as the return value.
        /// The pointer parameter is used only for the error slot, never for the result.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromScene(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromServiceAreaFacility(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromServiceAreaParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromServiceAreaPolygon(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromServiceAreaPolyline(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromServiceAreaResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromServiceFeatureTable(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromServiceGeodatabase(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSnapRules(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSnapSourceSettings(nint value, nint* outErrorHandle);
        /// <summary>
        /// All handle-taking declarations share one signature, so passing one type's handle to
        /// another type's export would still compile. Only the pairing written into each factory
        /// keeps the right handle going to the right export.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSpatialReference(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromStatisticDefinition(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromStatisticRecord(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromStatisticsQueryParameters(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromStatisticsQueryResult(nint value, nint* outErrorHandle);
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromStop(nint value, nint* outErrorHandle);
        /// <summary>
        /// LPUTF8Str makes the marshaller pass a temporary, zero-terminated UTF-8 copy of the
        /// string that exists only for the duration of the call. For example, a three-character
        /// string ending in é becomes four bytes plus the terminating zero, because é takes two
        /// bytes in UTF-8 and each ASCII letter takes one. A null string arrives as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        /// <summary>
        /// A new factory needs its own extern in this block, named exactly like its export and
        /// placed in sorted order, before the factory can call it.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(Interop.Dll)]
        private static unsafe extern nint CoreRT_Element_fromSubtypeSublayer(nint value, nint* outErrorHandle);




















































        #region Constructor Methods 

        /// <summary>
        /// Every factory below follows the same order: start a trace scope, make the native call,
        /// close the scope, wrap the returned handle, keep the argument alive, then check the
        /// native error. Keep that order when adding a factory, because the steps depend on it.
        /// </summary>
        public static unsafe CoreElement FromOfflineCapability(CoreOfflineCapability value)
        {
            // The native call writes its error slot through this pointer. The local needs no
            // initial value because the callee sets it, and it stays on the stack, so taking its
            // address needs no pinning.
            nint errorHandle;
            // The scope token ties this begin to the matching end, so both sides of the call
            // appear as one traced native call.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOfflineCapability");
            // The explicit conversion hands over only the native handle. After this the managed
            // wrapper is not used again, so without a later reference the runtime could collect it
            // during the call.
            var __result0 = CoreRT_Element_fromOfflineCapability((IntPtr)value, &errorHandle);
            // The trace closes before the result is wrapped or checked. A call that failed is
            // still logged with its raw result and error slot, and the log entry appears even if a
            // later step throws.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            // The raw handle is wrapped before the error is checked. Whatever the native side
            // returned then has a managed owner before any exception can leave this method.
            var __result = PrivateCreateFromHandle(__result0);
            // This keeps the argument reachable until the native call has returned. Without it, a
            // finalizer could release the handle that the native code is still reading. It must
            // stay after the call; moving it earlier would remove that protection.
            GC.KeepAlive(value);
            // The error check comes last, so tracing and wrapping run on both success and failure.
            // Only after them is a native failure raised in managed code.
            Interop.CheckError(errorHandle);
            // The new element is returned only when the error check did not throw.
            return __result;
        }
        /// <summary>
        /// This is the same pattern for offline map capabilities. The argument is kept alive past
        /// the call so its native handle stays valid.
        /// </summary>
        public static unsafe CoreElement FromOfflineMapCapabilities(CoreOfflineMapCapabilities value)
        {
            // C# allows the address of an unassigned local to be taken and treats the local as
            // assigned after the & operation. That is why later reads of errorHandle compile
            // without an initializer.
            nint errorHandle;
            // The literal given to BeginNativeCall must name the extern called on the next line. A
            // factory copied from another one that kept the old literal would log its calls under
            // the wrong entry point, and nothing at compile time would catch it.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOfflineMapCapabilities");
            // No other statement may sit between the two trace calls. If one threw, EndNativeCall
            // would never run for this token and the begin would stay unmatched.
            var __result0 = CoreRT_Element_fromOfflineMapCapabilities((IntPtr)value, &errorHandle);
            // The token from BeginNativeCall comes back unchanged. It arrives together with the
            // raw result and the error slot, before either number has been interpreted by anything
            // else.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            // After this line __result0 is no longer read. From here on, only the CoreElement in
            // __result stands for the native object returned by the call, so any added step should
            // work with __result rather than the raw number.
            var __result = PrivateCreateFromHandle(__result0);
            // This has the same reason as the other KeepAlive calls: the wrapper must outlive the
            // native call that reads its handle.
            GC.KeepAlive(value);
            // When this throws, the return below is skipped, so the caller never receives the
            // element that was just created. KeepAlive has already run, so the argument's lifetime
            // does not depend on whether this throws.
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps an offline map parameters key as an element, with the same ordering of trace,
        /// wrap, keep-alive and error check.
        /// </summary>
        public static unsafe CoreElement FromOfflineMapParametersKey(CoreOfflineMapParametersKey value)
        {
            // Each factory declares its own error local. No slot is shared between factories or
            // between calls, so two calls never write into the same error variable in this method.
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOfflineMapParametersKey");
            // The explicit cast uses a conversion operator of CoreOfflineMapParametersKey to get
            // its handle. C# has an identity conversion between IntPtr and nint, so the result
            // fits the extern's parameter with no further work.
            var __result0 = CoreRT_Element_fromOfflineMapParametersKey((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            // GC.KeepAlive does no work of its own. It only counts as a use of value at this exact
            // point, and that use is what carries the argument's lifetime past the native call.
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a sync layer result. The pattern and its ordering are the same as in the
        /// first factory.
        /// </summary>
        public static unsafe CoreElement FromOfflineMapSyncLayerResult(CoreOfflineMapSyncLayerResult value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOfflineMapSyncLayerResult");
            // PrivateCreateFromHandle later receives only this returned handle and never the
            // argument. The element is therefore built from the native output alone.
            var __result0 = CoreRT_Element_fromOfflineMapSyncLayerResult((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            // CheckError sees the slot exactly as the native call left it, because neither tracing
            // nor wrapping writes to errorHandle.
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps offline map sync parameters, with the same steps in the same order.
        /// </summary>
        public static unsafe CoreElement FromOfflineMapSyncParameters(CoreOfflineMapSyncParameters value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOfflineMapSyncParameters");
            var __result0 = CoreRT_Element_fromOfflineMapSyncParameters((IntPtr)value, &errorHandle);
            // Tracing runs even when the slot reports a failure, because nothing tests errorHandle
            // before this point.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps offline map updates info, with the same steps in the same order.
        /// </summary>
        public static unsafe CoreElement FromOfflineMapUpdatesInfo(CoreOfflineMapUpdatesInfo value)
        {
            // The updates-info factory starts like all the others, with an unassigned error local
            // whose address is passed to the extern below.
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOfflineMapUpdatesInfo");
            var __result0 = CoreRT_Element_fromOfflineMapUpdatesInfo((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            // KeepAlive need not follow the native call directly. Any point after the call returns
            // is enough, which is why wrapping can come first.
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps an order-by value. The argument is a wrapper, so it is kept alive across the
        /// call.
        /// </summary>
        public static unsafe CoreElement FromOrderBy(CoreOrderBy value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromOrderBy");
            // Only FromRelationshipConstraintViolation and FromString pass their argument in
            // another form. Every other factory in this file uses this same cast to a handle.
            var __result0 = CoreRT_Element_fromOrderBy((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The three barrier factories differ only in argument type and native entry point.
        /// </summary>
        public static unsafe CoreElement FromPointBarrier(CorePointBarrier value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPointBarrier");
            var __result0 = CoreRT_Element_fromPointBarrier((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Polygon barriers get their own export and factory, but the steps and their order are
        /// identical to FromPointBarrier. A change to that ordering therefore belongs in every
        /// factory at once.
        /// </summary>
        public static unsafe CoreElement FromPolygonBarrier(CorePolygonBarrier value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPolygonBarrier");
            var __result0 = CoreRT_Element_fromPolygonBarrier((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Callers choose the export by choosing the method, and no run-time type test picks
        /// between the three barrier kinds. An argument held only as a wider type would need a cast
        /// before it could be passed here.
        /// </summary>
        public static unsafe CoreElement FromPolylineBarrier(CorePolylineBarrier value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPolylineBarrier");
            var __result0 = CoreRT_Element_fromPolylineBarrier((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The popup-related factories below all use the handle-passing pattern and the same
        /// keep-alive step.
        /// </summary>
        public static unsafe CoreElement FromPopup(CorePopup value)
        {
            // The popup factory's error local is separate from every other factory's, so no error
            // state is shared between calls in this method.
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPopup");
            var __result0 = CoreRT_Element_fromPopup((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            // For a popup, as for every handle-taking factory, this KeepAlive call is the last use
            // of value in the method.
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Attachments of a popup go through a separate export. The argument type alone decides
        /// which export is used.
        /// </summary>
        public static unsafe CoreElement FromPopupAttachment(CorePopupAttachment value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPopupAttachment");
            var __result0 = CoreRT_Element_fromPopupAttachment((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The return type is CoreElement for every kind of input, so the specific type of the
        /// argument is not carried in the managed type of the result.
        /// </summary>
        public static unsafe CoreElement FromPopupElement(CorePopupElement value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPopupElement");
            var __result0 = CoreRT_Element_fromPopupElement((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// A popup expression is handed over as a handle, like the popup itself. No expression text
        /// crosses the boundary as a string here, unlike in FromString.
        /// </summary>
        public static unsafe CoreElement FromPopupExpression(CorePopupExpression value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPopupExpression");
            var __result0 = CoreRT_Element_fromPopupExpression((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// An expression evaluation is wrapped here like any other handle-backed argument.
        /// </summary>
        public static unsafe CoreElement FromPopupExpressionEvaluation(CorePopupExpressionEvaluation value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPopupExpressionEvaluation");
            // The evaluation object is converted to a handle only here, after the trace scope has
            // opened. The cast's own work therefore falls inside the traced call.
            var __result0 = CoreRT_Element_fromPopupExpressionEvaluation((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Popup fields follow the same sequence. If the trace literal or extern were mismatched
        /// here, the compiler would not notice, because these externs all share one signature.
        /// </summary>
        public static unsafe CoreElement FromPopupField(CorePopupField value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPopupField");
            var __result0 = CoreRT_Element_fromPopupField((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Popup media use the same sequence. This method body differs from its neighbours only in
        /// the extern and the trace literal.
        /// </summary>
        public static unsafe CoreElement FromPopupMedia(CorePopupMedia value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPopupMedia");
            var __result0 = CoreRT_Element_fromPopupMedia((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The sort order is passed as a handle here, unlike the enum case further down, so it also
        /// needs the keep-alive step.
        /// </summary>
        public static unsafe CoreElement FromPopupRelatedFeaturesSortOrder(CorePopupRelatedFeaturesSortOrder value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPopupRelatedFeaturesSortOrder");
            var __result0 = CoreRT_Element_fromPopupRelatedFeaturesSortOrder((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a portal object. Its native handle must stay valid until the call returns.
        /// </summary>
        public static unsafe CoreElement FromPortal(CorePortal value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPortal");
            // The portal's handle is read here. After the cast, the method uses value again only
            // in KeepAlive.
            var __result0 = CoreRT_Element_fromPortal((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// A portal item is a separate wrapper type from the portal above and has its own export,
        /// even though both factories read a handle the same way.
        /// </summary>
        public static unsafe CoreElement FromPortalItem(CorePortalItem value)
        {
            // The portal item's own handle is passed; this method does not derive it from any
            // portal handle.
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPortalItem");
            var __result0 = CoreRT_Element_fromPortalItem((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Preplanned map areas follow the same sequence. The error check still comes last, so on
        /// failure the trace entry and the wrapped result are both in place before the throw.
        /// </summary>
        public static unsafe CoreElement FromPreplannedMapArea(CorePreplannedMapArea value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromPreplannedMapArea");
            var __result0 = CoreRT_Element_fromPreplannedMapArea((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Query parameters are passed as a handle, like the other parameter objects in this file,
        /// such as route, service area and statistics query parameters.
        /// </summary>
        public static unsafe CoreElement FromQueryParameters(CoreQueryParameters value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromQueryParameters");
            var __result0 = CoreRT_Element_fromQueryParameters((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a raster cell, with the same pattern.
        /// </summary>
        public static unsafe CoreElement FromRasterCell(CoreRasterCell value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromRasterCell");
            // A raster cell reaches native code only as its handle; the extern never sees the
            // managed wrapper.
            var __result0 = CoreRT_Element_fromRasterCell((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a related-feature query result, with the same pattern.
        /// </summary>
        public static unsafe CoreElement FromRelatedFeatureQueryResult(CoreRelatedFeatureQueryResult value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromRelatedFeatureQueryResult");
            // A related-feature query result is passed the same way, and no member of the result
            // is read on the managed side.
            var __result0 = CoreRT_Element_fromRelatedFeatureQueryResult((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The argument here is passed by value rather than as a handle. No managed object backs
        /// native memory, so this factory has no KeepAlive step, and that step must not be copied
        /// into it.
        /// </summary>
        public static unsafe CoreElement FromRelationshipConstraintViolation(CoreRelationshipConstraintViolationType value)
        {
            // The error slot works here exactly as in the handle-taking factories, even though the
            // argument carries no native handle.
            nint errorHandle;
            // Tracing brackets this call like every other, so enum conversions appear in the same
            // log as handle conversions.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromRelationshipConstraintViolation");
            // The enum value goes straight to the native entry point with no conversion to a
            // handle.
            var __result0 = CoreRT_Element_fromRelationshipConstraintViolation(value, &errorHandle);
            // The trace ends right after the call, as elsewhere, and records the returned handle
            // and the error slot.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            // Wrapping still comes before the error check, so a returned handle gets an owner even
            // on failure.
            var __result = PrivateCreateFromHandle(__result0);
            // The method does not validate the enum value itself. Any rejection by the native side
            // can reach managed code only through this check.
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The pattern returns to the handle-passing form with KeepAlive.
        /// </summary>
        public static unsafe CoreElement FromRelationshipInfo(CoreRelationshipInfo value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromRelationshipInfo");
            // Relationship info is a wrapper again, so this factory goes back to the cast to a
            // handle that the enum factory above did not need.
            var __result0 = CoreRT_Element_fromRelationshipInfo((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps rendering rule info, with the same pattern.
        /// </summary>
        public static unsafe CoreElement FromRenderingRuleInfo(CoreRenderingRuleInfo value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromRenderingRuleInfo");
            // Rendering rule info goes through the cast, the extern and the trace in the usual
            // sequence. Only the trace literal and the extern name identify it in logs.
            var __result0 = CoreRT_Element_fromRenderingRuleInfo((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a request attachment, with the same pattern.
        /// </summary>
        public static unsafe CoreElement FromRequestAttachment(CoreRequestAttachment value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromRequestAttachment");
            // A request attachment is converted to its handle here, inside the open trace scope.
            var __result0 = CoreRT_Element_fromRequestAttachment((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a restriction attribute, with the same pattern.
        /// </summary>
        public static unsafe CoreElement FromRestrictionAttribute(CoreRestrictionAttribute value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromRestrictionAttribute");
            // A restriction attribute is handed over by handle, and the call returns a new raw
            // handle that the next steps wrap and check.
            var __result0 = CoreRT_Element_fromRestrictionAttribute((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The route factories below share the pattern. Each keeps its argument alive across the
        /// native call.
        /// </summary>
        public static unsafe CoreElement FromRoute(CoreRoute value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromRoute");
            // The route's handle crosses the boundary once, and nothing returned here is compared
            // with the argument.
            var __result0 = CoreRT_Element_fromRoute((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Route parameters are wrapped separately from the route itself. Each of the three route
        /// factories reads its argument's handle through that type's own conversion.
        /// </summary>
        public static unsafe CoreElement FromRouteParameters(CoreRouteParameters value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromRouteParameters");
            var __result0 = CoreRT_Element_fromRouteParameters((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The route result factory closes the route group. The three route factories differ only
        /// in argument type, extern and trace literal.
        /// </summary>
        public static unsafe CoreElement FromRouteResult(CoreRouteResult value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromRouteResult");
            var __result0 = CoreRT_Element_fromRouteResult((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a scale range display filter, with the same pattern.
        /// </summary>
        public static unsafe CoreElement FromScaleRangeDisplayFilter(CoreScaleRangeDisplayFilter value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromScaleRangeDisplayFilter");
            // The display filter's handle is passed straight to the extern, and the method adds no
            // checks of its own before the call.
            var __result0 = CoreRT_Element_fromScaleRangeDisplayFilter((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a scene, with the same pattern.
        /// </summary>
        public static unsafe CoreElement FromScene(CoreScene value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromScene");
            // A scene is passed as a single pointer-sized handle, like every other wrapper
            // argument here.
            var __result0 = CoreRT_Element_fromScene((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The service area factories below share the pattern and differ only in type and entry
        /// point.
        /// </summary>
        public static unsafe CoreElement FromServiceAreaFacility(CoreServiceAreaFacility value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromServiceAreaFacility");
            // A facility is the first of five service area inputs handled in a row, each with its
            // own extern.
            var __result0 = CoreRT_Element_fromServiceAreaFacility((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// As with route parameters, this parameters object is passed by handle, and nothing about
        /// its contents is read on the managed side before the call.
        /// </summary>
        public static unsafe CoreElement FromServiceAreaParameters(CoreServiceAreaParameters value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromServiceAreaParameters");
            var __result0 = CoreRT_Element_fromServiceAreaParameters((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Polygons and polylines of a service area have separate exports, so each factory must
        /// stay paired with its own extern.
        /// </summary>
        public static unsafe CoreElement FromServiceAreaPolygon(CoreServiceAreaPolygon value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromServiceAreaPolygon");
            var __result0 = CoreRT_Element_fromServiceAreaPolygon((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The polyline variant mirrors the polygon one line for line. A change to one has to be
        /// repeated in the other to keep the two in step.
        /// </summary>
        public static unsafe CoreElement FromServiceAreaPolyline(CoreServiceAreaPolyline value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromServiceAreaPolyline");
            var __result0 = CoreRT_Element_fromServiceAreaPolyline((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The service area result factory ends this group. Its argument is kept alive exactly like
        /// the facility, parameters, polygon and polyline arguments.
        /// </summary>
        public static unsafe CoreElement FromServiceAreaResult(CoreServiceAreaResult value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromServiceAreaResult");
            var __result0 = CoreRT_Element_fromServiceAreaResult((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a service feature table, with the same pattern.
        /// </summary>
        public static unsafe CoreElement FromServiceFeatureTable(CoreServiceFeatureTable value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromServiceFeatureTable");
            // A service feature table is passed by handle, like every other wrapper in this file.
            var __result0 = CoreRT_Element_fromServiceFeatureTable((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a service geodatabase, with the same pattern.
        /// </summary>
        public static unsafe CoreElement FromServiceGeodatabase(CoreServiceGeodatabase value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromServiceGeodatabase");
            // The service geodatabase follows the feature table, using the same sequence and its
            // own export.
            var __result0 = CoreRT_Element_fromServiceGeodatabase((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The two snapping factories below use the same handle-passing pattern.
        /// </summary>
        public static unsafe CoreElement FromSnapRules(CoreSnapRules value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromSnapRules");
            // Snap rules are converted to a handle inside the trace scope, as in all the
            // factories.
            var __result0 = CoreRT_Element_fromSnapRules((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Snap source settings use the same handle-passing sequence as snap rules, and both keep
        /// their argument reachable until after the native call.
        /// </summary>
        public static unsafe CoreElement FromSnapSourceSettings(CoreSnapSourceSettings value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromSnapSourceSettings");
            var __result0 = CoreRT_Element_fromSnapSourceSettings((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a spatial reference. The argument is kept alive until the native call
        /// returns.
        /// </summary>
        public static unsafe CoreElement FromSpatialReference(CoreSpatialReference value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromSpatialReference");
            // A spatial reference is passed by handle, and the returned element is created from
            // the native result only.
            var __result0 = CoreRT_Element_fromSpatialReference((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The statistics factories below share the pattern.
        /// </summary>
        public static unsafe CoreElement FromStatisticDefinition(CoreStatisticDefinition value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromStatisticDefinition");
            // A statistic definition is the first of four statistics factories, and each of them
            // passes its own wrapper's handle.
            var __result0 = CoreRT_Element_fromStatisticDefinition((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// A statistic record is wrapped through its own export, separate from the definition
        /// above, using the same sequence.
        /// </summary>
        public static unsafe CoreElement FromStatisticRecord(CoreStatisticRecord value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromStatisticRecord");
            var __result0 = CoreRT_Element_fromStatisticRecord((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// Statistics query parameters pass their handle like the other parameter objects. The
        /// method reads nothing from the wrapper beyond that handle.
        /// </summary>
        public static unsafe CoreElement FromStatisticsQueryParameters(CoreStatisticsQueryParameters value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromStatisticsQueryParameters");
            var __result0 = CoreRT_Element_fromStatisticsQueryParameters((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// The statistics query result factory ends the statistics group, with the same sequence
        /// and the same final error check.
        /// </summary>
        public static unsafe CoreElement FromStatisticsQueryResult(CoreStatisticsQueryResult value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromStatisticsQueryResult");
            var __result0 = CoreRT_Element_fromStatisticsQueryResult((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// This wraps a stop, with the same pattern.
        /// </summary>
        public static unsafe CoreElement FromStop(CoreStop value)
        {
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromStop");
            // A stop is converted by the same explicit cast, so the argument never crosses the
            // boundary as an object.
            var __result0 = CoreRT_Element_fromStop((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
            return __result;
        }
        /// <summary>
        /// A string is marshalled for the native side instead of being passed as a wrapper handle.
        /// There is no managed wrapper whose finalizer could free the argument, so this factory has
        /// no KeepAlive step.
        /// </summary>
        public static unsafe CoreElement FromString(string value)
        {
            // The string path still uses a stack-local error slot, so errors are reported the same
            // way as for handle arguments.
            nint errorHandle;
            // The trace scope opens before the string is converted. Time spent in PassStringToCore
            // and in UTF-8 marshalling therefore falls inside the traced call.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromString");
            // Interop.PassStringToCore prepares the managed string for the native call. Any
            // handling of a null or empty value happens there, not in this method.
            var __result0 = CoreRT_Element_fromString(Interop.PassStringToCore(value), &errorHandle);
            // EndNativeCall runs after the marshaller has released its temporary UTF-8 copy,
            // because that copy exists only until the extern returns.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            // As in the other factories, the result is wrapped before the error check, so it is
            // owned even when the call reports an error.
            var __result = PrivateCreateFromHandle(__result0);
            // A failure converting or storing the string surfaces here, after tracing has already
            // recorded the call.
            Interop.CheckError(errorHandle);
            // A successful call returns the wrapped element. On failure CheckError has already
            // thrown, and this line is not reached.
            return __result;
        }
        /// <summary>
        /// This wraps a subtype sublayer, with the same handle-passing pattern and keep-alive step.
        /// </summary>
        public static unsafe CoreElement FromSubtypeSublayer(CoreSubtypeSublayer value)
        {
            // As the last factory, this one closes the sorted run. A factory added after it should
            // keep the sequence used throughout.
            nint errorHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Element_fromSubtypeSublayer");
            // The sublayer's handle is obtained by the same explicit cast, so the argument object
            // itself never reaches native code.
            var __result0 = CoreRT_Element_fromSubtypeSublayer((IntPtr)value, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, errorHandle);
            var __result = PrivateCreateFromHandle(__result0);
            // The argument stays reachable until this point, which is after the native call has
            // returned and the result has been wrapped.
            GC.KeepAlive(value);
            // Any failure recorded in errorHandle becomes a managed exception here, after all
            // bookkeeping for the call is done.
            Interop.CheckError(errorHandle);
            return __result;
        }
        #endregion
    }
}
