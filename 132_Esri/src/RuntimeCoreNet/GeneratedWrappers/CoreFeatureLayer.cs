/*
 * Wraps a native feature layer object in a managed class. Each property and method makes one
 * native call with the layer's handle, brackets it with InteropTrace begin and end records, keeps
 * the managed objects involved reachable with GC.KeepAlive, and passes the native error handle to
 * Interop.CheckError. Object results come back as handles and are wrapped by each type's
 * PrivateCreateFromHandle, while booleans cross as sbyte and strings as UTF-8. The two
 * task-returning methods hold a strong GCHandle on the layer until the returned task completes.
 * One native notification, the full time extent change, arrives at a static unmanaged entry point
 * that finds the wrapper through a GCHandle and calls a weakly held handler, and DisposeCallbacks
 * unregisters it before the base class cleans up.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal partial class CoreFeatureLayer : CoreLayer, ICoreFeatureFormSource, ICoreFloorAware, ICorePopupSource, ICoreRefreshable, ICoreSnapSource, ICoreTimeAware
    {
        /// <summary>
        /// Holds the handler from SetFullTimeExtentChangedCallback only weakly, so the layer never
        /// keeps that handler alive. The caller must keep its own strong reference; once the
        /// handler is collected, TryGetTarget fails in the callback and notifications stop without
        /// any error. Null means no handler is registered, and DisposeCallbacks resets it to null.
        /// </summary>
        private WeakReference<ICoreCallback_TimeAware_FullTimeExtentChanged> _weakFullTimeExtentChangedCallback;

        /// <summary>
        /// Every extern below binds one native export by its exact name, since ExactSpelling stops
        /// the runtime from probing for A or W suffixed variants. All share one shape: the layer
        /// handle first, then any arguments, then a pointer into which the native side writes an
        /// error handle. The constructors treat a non-zero value there as failure.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_clearSelection", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_clearSelection(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Creates a layer with no item or table. In this class only the obsolete parameterless
        /// constructor calls it, and that constructor carries the same Obsolete mark.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_create", ExactSpelling = true)]
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_create(System.IntPtr* outErrorHandle);

        /// <summary>
        /// Called by the CoreFeatureLayer(CoreItem) constructor. The item wrapper is passed where
        /// an IntPtr is declared, so what crosses is its native handle. The returned IntPtr is the
        /// new layer's handle, which the constructor adopts with SetHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_createWithFeatureLayerItem", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_createWithFeatureLayerItem(System.IntPtr item, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Called by the CoreFeatureLayer(CoreFeatureTable) constructor, with the table wrapper
        /// crossing as its handle in the same way as the item above.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_createWithFeatureTable", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_createWithFeatureTable(System.IntPtr featureTable, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Called by the two-argument item constructor. layerId goes to the native side as a 64-bit
        /// value with no conversion or range check on the managed side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_createWithItem", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_createWithItem(System.IntPtr item, long layerId, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString value rather than an object handle, which is why the
        /// DefinitionExpression getter converts it with Interop.ConvertString instead of wrapping a
        /// handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getDefinitionExpression", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_FeatureLayer_getDefinitionExpression(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Getters declared to return System.IntPtr hand back a native object handle. The matching
        /// property wraps it with that result type's PrivateCreateFromHandle before the error
        /// check.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getDisplayFilterDefinition", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getDisplayFilterDefinition(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getFeatureFormDefinition", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getFeatureFormDefinition(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getFeatureReduction", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getFeatureReduction(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getFeatureTable", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getFeatureTable(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getFloorDefinition", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getFloorDefinition(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getFullTimeExtent", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getFullTimeExtent(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Boolean getters and setters use sbyte across the boundary. The properties read any
        /// non-zero value as true and always write exactly 1 or 0.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getIsPopupEnabled", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureLayer_getIsPopupEnabled(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getIsTimeFilteringEnabled", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureLayer_getIsTimeFilteringEnabled(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getLabelDefinitions", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getLabelDefinitions(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getLabelsEnabled", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureLayer_getLabelsEnabled(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getPopupDefinition", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getPopupDefinition(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The refresh interval crosses as a plain 64-bit integer, both here and in the setter,
        /// with no unit conversion on the managed side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getRefreshInterval", ExactSpelling = true)]
        private static extern unsafe long CoreRT_FeatureLayer_getRefreshInterval(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getRenderer", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getRenderer(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Enum results and arguments such as CoreFeatureRenderingMode are blittable, so they pass
        /// by value with no conversion in either direction.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getRenderingMode", ExactSpelling = true)]
        private static extern unsafe CoreFeatureRenderingMode CoreRT_FeatureLayer_getRenderingMode(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getScaleSymbols", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureLayer_getScaleSymbols(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getSceneProperties", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getSceneProperties(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getSelectedFeatures", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getSelectedFeatures(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The Obsolete mark sits on both this extern and the SelectionColor property that calls
        /// it, so use of either produces an obsolete warning at build time.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getSelectionColor", ExactSpelling = true)]
        [Obsolete("100.4.0 Superseded by ref@GeoView.selectionProperties")]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getSelectionColor(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Selection width crosses as a double by value; neither the getter nor the setter
        /// transforms it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getSelectionWidth", ExactSpelling = true)]
        [Obsolete("100.4.0 Will be removed in a future release.")]
        private static extern unsafe double CoreRT_FeatureLayer_getSelectionWidth(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getSupportsTimeFiltering", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_FeatureLayer_getSupportsTimeFiltering(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getTilingMode", ExactSpelling = true)]
        private static extern unsafe CoreFeatureTilingMode CoreRT_FeatureLayer_getTilingMode(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getTimeInterval", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getTimeInterval(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getTimeOffset", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getTimeOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getUnknownJSON", ExactSpelling = true)]
        [Obsolete("200.8.0 To get any unrecognized JSON values, parse the result of ref@Map.toJSON()")]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getUnknownJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_getUnsupportedJSON", ExactSpelling = true)]
        [Obsolete("200.8.0 To get a ref@FeatureFormDefinition, use the ref@FeatureFormSource.featureFormDefinition property")]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_getUnsupportedJSON(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Parameterless actions such as this one and resetRenderer take only the layer handle and
        /// the error pointer, and their wrappers return nothing.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_resetFeaturesVisible", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_resetFeaturesVisible(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_resetRenderer", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_resetRenderer(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The single-feature form takes one feature handle and returns nothing. selectFeatures
        /// takes a CoreVector handle instead, and selectFeaturesWithQuery returns a task handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_selectFeature", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_selectFeature(System.IntPtr thisHandle, System.IntPtr feature, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_selectFeatures", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_selectFeatures(System.IntPtr thisHandle, System.IntPtr features, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the other selection calls, this one returns a handle to a native task. The
        /// CoreSelectionMode is passed by value as an enum.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_selectFeaturesWithQuery", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureLayer_selectFeaturesWithQuery(System.IntPtr thisHandle, System.IntPtr parameters, CoreSelectionMode mode, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setDisplayFilterDefinition", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setDisplayFilterDefinition(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setFeatureReduction", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setFeatureReduction(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setFeatureTable", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setFeatureTable(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setFeatureVisible", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setFeatureVisible(System.IntPtr thisHandle, System.IntPtr feature, sbyte visible, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setFeaturesVisible", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setFeaturesVisible(System.IntPtr thisHandle, System.IntPtr features, sbyte visible, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setFloorDefinition", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setFloorDefinition(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Registers a native-to-managed notification. callback is an unmanaged Cdecl function
        /// pointer that takes one IntPtr, and targetHandle is the opaque value the native side
        /// passes back to it. SetFullTimeExtentChangedCallback passes a null pointer and a zero
        /// handle to unregister.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setFullTimeExtentChangedCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setFullTimeExtentChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setIsPopupEnabled", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setIsPopupEnabled(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setIsTimeFilteringEnabled", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setIsTimeFilteringEnabled(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setLabelDefinitions", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setLabelDefinitions(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setLabelsEnabled", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setLabelsEnabled(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setPopupDefinition", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setPopupDefinition(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setRefreshInterval", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setRefreshInterval(System.IntPtr thisHandle, long value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setRenderer", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setRenderer(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setRenderingMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setRenderingMode(System.IntPtr thisHandle, CoreFeatureRenderingMode value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setScaleSymbols", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setScaleSymbols(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setSceneProperties", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setSceneProperties(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setSelectionColor", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setSelectionColor(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setSelectionWidth", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setSelectionWidth(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setTilingMode", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setTilingMode(System.IntPtr thisHandle, CoreFeatureTilingMode value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setTimeOffset", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_setTimeOffset(System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_unselectFeature", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_unselectFeature(System.IntPtr thisHandle, System.IntPtr feature, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_unselectFeatures", ExactSpelling = true)]
        private static extern unsafe void CoreRT_FeatureLayer_unselectFeatures(System.IntPtr thisHandle, System.IntPtr features, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Declared internal, unlike the private externs around it, so other code in the assembly
        /// can call it directly. LPUTF8Str makes the marshaller convert the managed string into a
        /// null-terminated UTF-8 buffer that lasts for the duration of the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_FeatureLayer_setDefinitionExpression", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_FeatureLayer_setDefinitionExpression(System.IntPtr thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Wraps a handle without calling native code. The public constructors chain here with
        /// IntPtr.Zero, so the object exists before the native create call and receives its real
        /// handle later through SetHandle.
        /// </summary>
        protected CoreFeatureLayer(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Same as the one-argument form but forwards an instanceId to CoreLayer. In this class
        /// only PrivateCreateFromHandleInternal_CoreFeatureLayer calls it.
        /// </summary>
        protected CoreFeatureLayer(System.IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Unregisters the full time extent callback before the base class runs its own cleanup.
        /// The native side then holds a null function pointer, so it stops calling back into a
        /// wrapper that is being torn down.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            // Passing null clears the weak handler field and sends a null function pointer with a
            // zero target handle to the native side.
            SetFullTimeExtentChangedCallback(null);

            base.DisposeCallbacks();
        }

        /// <summary>
        /// Delegates to CoreLayer.PrivateCreateFromHandle and narrows the result with as. It
        /// therefore returns null whenever the base factory yields null or an object of another
        /// layer type.
        /// </summary>
        internal static CoreFeatureLayer PrivateCreateFromHandle(System.IntPtr handle)
        {
            return CoreLayer.PrivateCreateFromHandle(handle) as CoreFeatureLayer;
        }

        /// <summary>
        /// Builds the wrapper directly from the handle and instanceId without going through
        /// CoreLayer.PrivateCreateFromHandle, so the caller must already know the handle belongs to
        /// a feature layer.
        /// </summary>
        internal static CoreFeatureLayer PrivateCreateFromHandleInternal_CoreFeatureLayer(System.IntPtr handle, long instanceId)
        {
            return new CoreFeatureLayer(handle, instanceId);
        }

        /// <summary>
        /// Every public constructor follows one sequence: start with no handle, call the native
        /// create function, close the trace record, adopt the returned handle with SetHandle,
        /// dispose if an error handle came back, pass that error to Interop.CheckError, and only
        /// then call RegisterInstance.
        /// </summary>
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        public unsafe CoreFeatureLayer() : this(System.IntPtr.Zero)
        {
            System.IntPtr __resultHandle_native;
            // This is a stack local, so its address can be taken for the native out parameter
            // without pinning.
            System.IntPtr __outErrorHandle_native;
            // The trace start gets IntPtr.Zero as the object handle because no native layer exists
            // yet. The returned callId pairs this record with EndNativeCall.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_create", System.IntPtr.Zero);
            __resultHandle_native = CoreRT_FeatureLayer_create(&__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __resultHandle_native, __outErrorHandle_native);
            // The handle is adopted before the error test, so Dispose below acts on whatever
            // handle the native call returned, even when an error handle was also returned.
            SetHandle(__resultHandle_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                // On failure the wrapper disposes itself before the error reaches
                // Interop.CheckError, so it is not left holding that handle.
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            // Comes after Interop.CheckError, so it is reached only if that call returns normally.
            // This means only layers whose native creation reported no error are registered.
            RegisterInstance(__resultHandle_native);
        }

        public unsafe CoreFeatureLayer(CoreItem item) : this(System.IntPtr.Zero)
        {
            System.IntPtr __resultHandle_native;
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_createWithFeatureLayerItem", System.IntPtr.Zero);
            __resultHandle_native = CoreRT_FeatureLayer_createWithFeatureLayerItem(item, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __resultHandle_native, __outErrorHandle_native);
            // Keeps the item wrapper reachable until after the native call. Without it the garbage
            // collector could reclaim the item once its handle had been read, while native code is
            // still using that handle.
            System.GC.KeepAlive(item);
            SetHandle(__resultHandle_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__resultHandle_native);
        }

        /// <summary>
        /// Same construction sequence as the item constructor, with featureTable kept alive until
        /// the native create call has returned.
        /// </summary>
        public unsafe CoreFeatureLayer(CoreFeatureTable featureTable) : this(System.IntPtr.Zero)
        {
            System.IntPtr __resultHandle_native;
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_createWithFeatureTable", System.IntPtr.Zero);
            __resultHandle_native = CoreRT_FeatureLayer_createWithFeatureTable(featureTable, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __resultHandle_native, __outErrorHandle_native);
            System.GC.KeepAlive(featureTable);
            SetHandle(__resultHandle_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__resultHandle_native);
        }

        /// <summary>
        /// Item-and-id form of the same sequence. Only item needs KeepAlive, because layerId is a
        /// plain value copied into the call.
        /// </summary>
        public unsafe CoreFeatureLayer(CoreItem item, long layerId) : this(System.IntPtr.Zero)
        {
            System.IntPtr __resultHandle_native;
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_createWithItem", System.IntPtr.Zero);
            __resultHandle_native = CoreRT_FeatureLayer_createWithItem(item, layerId, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __resultHandle_native, __outErrorHandle_native);
            System.GC.KeepAlive(item);
            SetHandle(__resultHandle_native);
            if (__outErrorHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(__outErrorHandle_native);
            RegisterInstance(__resultHandle_native);
        }

        public unsafe string DefinitionExpression
        {
            get
            {
                // The string itself comes back as the return value; errorHandle receives the
                // native error handle.
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getDefinitionExpression", Handle);
                // The converted string is ready before the trace end, which records IntPtr.Zero as
                // the result because a string is not a handle.
                var __result = Interop.ConvertString(CoreRT_FeatureLayer_getDefinitionExpression(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                // Keeps the layer reachable until the native call has finished with its handle,
                // then the error is checked, and only then is the string returned.
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setDefinitionExpression", Handle);
                // Interop.PassStringToCore prepares the value, and the LPUTF8Str marshalling on
                // the extern then converts it to UTF-8 for the native call.
                CoreRT_FeatureLayer_setDefinitionExpression(this, Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                // Only the layer needs KeepAlive here, because the string argument is marshalled
                // into its own buffer and does not depend on a wrapper's handle.
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreDisplayFilterDefinition DisplayFilterDefinition
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getDisplayFilterDefinition", Handle);
                // resultHandle is the returned object handle; errorHandle receives the error handle
                // through the out pointer.
                var resultHandle = CoreRT_FeatureLayer_getDisplayFilterDefinition(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                // The handle is wrapped before Interop.CheckError runs. Every object-returning
                // getter in this class keeps this order: native call, trace end, wrap, KeepAlive,
                // error check, return.
                var __result = CoreDisplayFilterDefinition.PrivateCreateFromHandle(resultHandle);
                // Keeps the layer reachable until the native call is done. Without it, the garbage
                // collector could collect this wrapper right after its handle was read, while
                // native code still uses that handle.
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setDisplayFilterDefinition", Handle);
                // value crosses as its native handle through the wrapper's conversion to IntPtr,
                // the same conversion used for this.
                CoreRT_FeatureLayer_setDisplayFilterDefinition(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                // The new value is held alive along with the layer until the native call returns.
                // Every object-typed setter in this class keeps both alive; setters for booleans,
                // enums and numbers keep only the layer.
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Read-only here: the class declares no native setter for the form definition, so only the
        /// getter exists.
        /// </summary>
        public unsafe CoreFeatureFormDefinition FeatureFormDefinition
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getFeatureFormDefinition", Handle);
                var resultHandle = CoreRT_FeatureLayer_getFeatureFormDefinition(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreFeatureFormDefinition.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        /// <summary>
        /// Read-write pair. The getter wraps the returned handle as CoreFeatureReduction, and the
        /// setter sends the wrapper's handle with both objects kept alive.
        /// </summary>
        public unsafe CoreFeatureReduction FeatureReduction
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getFeatureReduction", Handle);
                var resultHandle = CoreRT_FeatureLayer_getFeatureReduction(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreFeatureReduction.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setFeatureReduction", Handle);
                CoreRT_FeatureLayer_setFeatureReduction(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// The getter is public, while the setter carries the same Obsolete mark as its extern. The
        /// constructors remain the unmarked way to give a layer a table.
        /// </summary>
        public unsafe CoreFeatureTable FeatureTable
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getFeatureTable", Handle);
                var resultHandle = CoreRT_FeatureLayer_getFeatureTable(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreFeatureTable.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setFeatureTable", Handle);
                CoreRT_FeatureLayer_setFeatureTable(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Floor definition pair; both accessors follow the handle-wrapping and KeepAlive pattern
        /// of the other object-typed properties.
        /// </summary>
        public unsafe CoreLayerFloorDefinition FloorDefinition
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getFloorDefinition", Handle);
                var resultHandle = CoreRT_FeatureLayer_getFloorDefinition(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreLayerFloorDefinition.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setFloorDefinition", Handle);
                CoreRT_FeatureLayer_setFloorDefinition(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Read-only; no native setter is declared. The only other full time extent API in this
        /// class is the change callback registered by SetFullTimeExtentChangedCallback.
        /// </summary>
        public unsafe CoreTimeExtent FullTimeExtent
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getFullTimeExtent", Handle);
                var resultHandle = CoreRT_FeatureLayer_getFullTimeExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreTimeExtent.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        public unsafe bool IsPopupEnabled
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getIsPopupEnabled", Handle);
                // The != 0 test maps any non-zero byte to true, not only 1, so the getter does not
                // depend on the native side returning exactly 1.
                var __result = CoreRT_FeatureLayer_getIsPopupEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setIsPopupEnabled", Handle);
                // Always sends exactly 1 or 0; every boolean setter and SetFeatureVisible and
                // SetFeaturesVisible use the same mapping.
                CoreRT_FeatureLayer_setIsPopupEnabled(this, value ? (sbyte)1 : (sbyte)0, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe bool IsTimeFilteringEnabled
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getIsTimeFilteringEnabled", Handle);
                var __result = CoreRT_FeatureLayer_getIsTimeFilteringEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setIsTimeFilteringEnabled", Handle);
                CoreRT_FeatureLayer_setIsTimeFilteringEnabled(this, value ? (sbyte)1 : (sbyte)0, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// The label definitions come back as a general CoreVector wrapper. No element type is
        /// checked here, and the setter accepts any CoreVector handle.
        /// </summary>
        public unsafe CoreVector LabelDefinitions
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getLabelDefinitions", Handle);
                var resultHandle = CoreRT_FeatureLayer_getLabelDefinitions(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreVector.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setLabelDefinitions", Handle);
                CoreRT_FeatureLayer_setLabelDefinitions(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe bool LabelsEnabled
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getLabelsEnabled", Handle);
                var __result = CoreRT_FeatureLayer_getLabelsEnabled(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setLabelsEnabled", Handle);
                CoreRT_FeatureLayer_setLabelsEnabled(this, value ? (sbyte)1 : (sbyte)0, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CorePopupDefinition PopupDefinition
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getPopupDefinition", Handle);
                var resultHandle = CoreRT_FeatureLayer_getPopupDefinition(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CorePopupDefinition.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setPopupDefinition", Handle);
                CoreRT_FeatureLayer_setPopupDefinition(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe long RefreshInterval
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getRefreshInterval", Handle);
                // The 64-bit value is returned as-is. The trace end logs IntPtr.Zero for it
                // because it is not a handle.
                var __result = CoreRT_FeatureLayer_getRefreshInterval(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setRefreshInterval", Handle);
                // There is no range check on the managed side; any long, zero or negative
                // included, goes straight to the native call, and any rejection can only come back
                // through the error handle.
                CoreRT_FeatureLayer_setRefreshInterval(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreRenderer Renderer
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getRenderer", Handle);
                var resultHandle = CoreRT_FeatureLayer_getRenderer(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreRenderer.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setRenderer", Handle);
                CoreRT_FeatureLayer_setRenderer(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        public unsafe CoreFeatureRenderingMode RenderingMode
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getRenderingMode", Handle);
                // The enum value is returned as the native side produced it. A numeric value with
                // no named member would not be rejected here, because C# enums accept any value of
                // their underlying type.
                CoreFeatureRenderingMode __result = CoreRT_FeatureLayer_getRenderingMode(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setRenderingMode", Handle);
                CoreRT_FeatureLayer_setRenderingMode(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Boolean property with the same sbyte mapping as IsPopupEnabled.
        /// </summary>
        public unsafe bool ScaleSymbols
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getScaleSymbols", Handle);
                var __result = CoreRT_FeatureLayer_getScaleSymbols(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setScaleSymbols", Handle);
                CoreRT_FeatureLayer_setScaleSymbols(this, value ? (sbyte)1 : (sbyte)0, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Scene properties pair, wrapped as CoreLayerSceneProperties, with both the layer and
        /// value kept alive in the setter.
        /// </summary>
        public unsafe CoreLayerSceneProperties SceneProperties
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getSceneProperties", Handle);
                var resultHandle = CoreRT_FeatureLayer_getSceneProperties(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreLayerSceneProperties.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setSceneProperties", Handle);
                CoreRT_FeatureLayer_setSceneProperties(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Obsolete pair; the color crosses as a CoreColor handle in both directions.
        /// </summary>
        [Obsolete("100.4.0 Superseded by ref@GeoView.selectionProperties")]
        public unsafe CoreColor SelectionColor
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getSelectionColor", Handle);
                var resultHandle = CoreRT_FeatureLayer_getSelectionColor(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreColor.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setSelectionColor", Handle);
                CoreRT_FeatureLayer_setSelectionColor(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Obsolete numeric pair. Because a double has no handle, the setter keeps only the layer
        /// alive.
        /// </summary>
        [Obsolete("100.4.0 Will be removed in a future release.")]
        public unsafe double SelectionWidth
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getSelectionWidth", Handle);
                var __result = CoreRT_FeatureLayer_getSelectionWidth(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setSelectionWidth", Handle);
                CoreRT_FeatureLayer_setSelectionWidth(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Read-only flag read with the same non-zero test as the other boolean getters. The class
        /// declares no native setter for it.
        /// </summary>
        public unsafe bool SupportsTimeFiltering
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getSupportsTimeFiltering", Handle);
                var __result = CoreRT_FeatureLayer_getSupportsTimeFiltering(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        /// <summary>
        /// Tiling mode pair; the enum crosses by value like RenderingMode.
        /// </summary>
        public unsafe CoreFeatureTilingMode TilingMode
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getTilingMode", Handle);
                CoreFeatureTilingMode __result = CoreRT_FeatureLayer_getTilingMode(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setTilingMode", Handle);
                CoreRT_FeatureLayer_setTilingMode(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// TimeInterval has only a getter, while TimeOffset below has both. Both wrap the result as
        /// CoreTimeValue.
        /// </summary>
        public unsafe CoreTimeValue TimeInterval
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getTimeInterval", Handle);
                var resultHandle = CoreRT_FeatureLayer_getTimeInterval(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreTimeValue.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        public unsafe CoreTimeValue TimeOffset
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getTimeOffset", Handle);
                var resultHandle = CoreRT_FeatureLayer_getTimeOffset(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreTimeValue.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }

            set
            {
                System.IntPtr __outErrorHandle_native;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setTimeOffset", Handle);
                // The offset is sent as the CoreTimeValue wrapper's handle, and that wrapper is
                // kept alive until the call returns.
                CoreRT_FeatureLayer_setTimeOffset(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Both obsolete JSON getters wrap their result as CoreDictionary and have no setters.
        /// </summary>
        [Obsolete("200.8.0 To get any unrecognized JSON values, parse the result of ref@Map.toJSON()")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getUnknownJSON", Handle);
                var resultHandle = CoreRT_FeatureLayer_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreDictionary.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        [Obsolete("200.8.0 To get a ref@FeatureFormDefinition, use the ref@FeatureFormSource.featureFormDefinition property")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                System.IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getUnsupportedJSON", Handle);
                var resultHandle = CoreRT_FeatureLayer_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                var __result = CoreDictionary.PrivateCreateFromHandle(resultHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }

        /// <summary>
        /// This is the entry point the native side calls. UnmanagedCallersOnly with the Cdecl
        /// convention lets SetFullTimeExtentChangedCallback take its address as an unmanaged
        /// function pointer. Such a method must be static and cannot be called directly from
        /// managed code.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateTimeAware_FullTimeExtentChanged(System.IntPtr targetHandle)
        {
            // targetHandle is the IntPtr form of _weakThisHandle sent during registration. Its
            // Target gives the layer back, or null if that object is gone or is not a
            // CoreFeatureLayer. Registration only pairs this function with a non-zero handle,
            // which GCHandle.FromIntPtr requires.
            var wrapper = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreFeatureLayer;
            // The trace records IntPtr.Zero as the handle when no wrapper could be recovered, so
            // the callback is still logged.
            var callId = InteropTrace.Log.BeginCallback("TimeAware_fullTimeExtentChanged", wrapper != null ? wrapper.Handle : System.IntPtr.Zero);
            ICoreCallback_TimeAware_FullTimeExtentChanged delegateHandler;
            // Three checks must all pass: the wrapper still exists, a handler has been registered,
            // and the weak reference still holds its target. If any fails, the notification is
            // dropped with no error.
            if (wrapper != null && wrapper._weakFullTimeExtentChangedCallback != null && wrapper._weakFullTimeExtentChangedCallback.TryGetTarget(out delegateHandler))
            {
                // The handler runs synchronously on whatever thread the native side calls back on.
                // Nothing is dispatched here, and no exception may cross back into native code.
                try
                {
                    // Calls the handler with no arguments; the handler must read FullTimeExtent
                    // itself if it needs the new value.
                    delegateHandler.FullTimeExtentChanged();
                }
                catch (System.Exception)
                {
                }
            }

            // Keeps the wrapper reachable until the handler has run and the trace record is
            // closed.
            System.GC.KeepAlive(wrapper);
            InteropTrace.Log.EndCallback(callId);
        }

        /// <summary>
        /// Parameterless action with the usual sequence: trace start, native call, trace end,
        /// KeepAlive, error check.
        /// </summary>
        public unsafe void ClearSelection()
        {
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_clearSelection", Handle);
            CoreRT_FeatureLayer_clearSelection(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Returns a native task wrapper instead of waiting for the result. A strong GCHandle on
        /// the layer keeps it reachable until that task reports completion, even if the caller
        /// drops every reference to the layer.
        /// </summary>
        public unsafe CoreTask GetSelectedFeaturesAsync()
        {
            System.IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_getSelectedFeatures", Handle);
            // Allocated before the native call, so the layer is already rooted when the task is
            // created.
            var __thisHandle = GCHandle.Alloc(this);
            var resultHandle = CoreRT_FeatureLayer_getSelectedFeatures(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            var __result = CoreTask.PrivateCreateFromHandle(resultHandle);
            if (__result != null)
            {
                // Declared as null first so the lambda can refer to itself and unsubscribe on its
                // first run.
                EventHandler __completedHandler = null;
                __completedHandler = (o, e) =>
                {
                    __result.Completed -= __completedHandler;
                    // The lambda captures this local, so it and the method share one variable.
                    // After Free, IsAllocated reads false in both places, which prevents a second
                    // Free, because freeing an unallocated GCHandle throws.
                    if (__thisHandle.IsAllocated) { __thisHandle.Free(); }
                };
                __result.Completed += __completedHandler;
            }
            else
            {
                // With no task there is no completion to wait for, so the handle is released at
                // once.
                if (__thisHandle.IsAllocated) { __thisHandle.Free(); }
            }

            // Runs after the completion handler is attached or the handle is freed, so the handle
            // is already settled before the error check.
            Interop.CheckError(errorHandle, true, __thisHandle);
            return __result;
        }

        /// <summary>
        /// Parameterless action; it takes only the layer handle and returns nothing.
        /// </summary>
        public unsafe void ResetFeaturesVisible()
        {
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_resetFeaturesVisible", Handle);
            CoreRT_FeatureLayer_resetFeaturesVisible(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Same parameterless pattern as ResetFeaturesVisible, applied to the renderer.
        /// </summary>
        public unsafe void ResetRenderer()
        {
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_resetRenderer", Handle);
            CoreRT_FeatureLayer_resetRenderer(this, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Synchronous single-feature selection; both the layer and the feature are kept alive
        /// through the native call.
        /// </summary>
        public unsafe void SelectFeature(CoreFeature feature)
        {
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_selectFeature", Handle);
            CoreRT_FeatureLayer_selectFeature(this, feature, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(feature);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Synchronous overload that takes a CoreVector of features and returns nothing. The query
        /// overload below returns a task instead.
        /// </summary>
        public unsafe void SelectFeatures(CoreVector features)
        {
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_selectFeatures", Handle);
            CoreRT_FeatureLayer_selectFeatures(this, features, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(features);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Uses the same task lifetime handling as GetSelectedFeaturesAsync. parameters only has to
        /// survive the native call, so it gets a plain KeepAlive instead of a GCHandle.
        /// </summary>
        public unsafe CoreTask SelectFeatures(CoreQueryParameters parameters, CoreSelectionMode mode)
        {
            System.IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_selectFeaturesWithQuery", Handle);
            var __thisHandle = GCHandle.Alloc(this);
            var resultHandle = CoreRT_FeatureLayer_selectFeaturesWithQuery(this, parameters, mode, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
            var __result = CoreTask.PrivateCreateFromHandle(resultHandle);
            // Placed after the task is wrapped, so the query parameters stay reachable past the
            // native call that reads them.
            System.GC.KeepAlive(parameters);
            if (__result != null)
            {
                EventHandler __completedHandler = null;
                __completedHandler = (o, e) =>
                {
                    __result.Completed -= __completedHandler;
                    if (__thisHandle.IsAllocated) { __thisHandle.Free(); }
                };
                __result.Completed += __completedHandler;
            }
            else
            {
                if (__thisHandle.IsAllocated) { __thisHandle.Free(); }
            }

            Interop.CheckError(errorHandle, true, __thisHandle);
            return __result;
        }

        /// <summary>
        /// Sets one feature's visibility. visible goes across as 1 or 0, and the feature wrapper is
        /// kept alive through the call.
        /// </summary>
        public unsafe void SetFeatureVisible(CoreFeature feature, bool visible)
        {
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setFeatureVisible", Handle);
            CoreRT_FeatureLayer_setFeatureVisible(this, feature, visible ? (sbyte)1 : (sbyte)0, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(feature);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Vector form of SetFeatureVisible; one flag applies to every feature in the CoreVector.
        /// </summary>
        public unsafe void SetFeaturesVisible(CoreVector features, bool visible)
        {
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setFeaturesVisible", Handle);
            CoreRT_FeatureLayer_setFeaturesVisible(this, features, visible ? (sbyte)1 : (sbyte)0, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(features);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Synchronous counterpart to SelectFeature, with the same KeepAlive pair.
        /// </summary>
        public unsafe void UnselectFeature(CoreFeature feature)
        {
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_unselectFeature", Handle);
            CoreRT_FeatureLayer_unselectFeature(this, feature, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(feature);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Vector counterpart to UnselectFeature.
        /// </summary>
        public unsafe void UnselectFeatures(CoreVector features)
        {
            System.IntPtr __outErrorHandle_native;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_unselectFeatures", Handle);
            CoreRT_FeatureLayer_unselectFeatures(this, features, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            System.GC.KeepAlive(features);
            Interop.CheckError(__outErrorHandle_native);
        }
    
        /// <summary>
        /// Registers or clears the FullTimeExtentChanged callback; only a weak reference to it is kept.
        /// </summary>
        public unsafe void SetFullTimeExtentChangedCallback(ICoreCallback_TimeAware_FullTimeExtentChanged? callback)
        {
            // These defaults describe unregistering: a null function pointer and a zero target
            // handle, which is what the native side receives when callback is null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Taking the address is allowed only because the target is static and marked
                // UnmanagedCallersOnly with a matching Cdecl convention.
                nativeCallback = &OnPrivateTimeAware_FullTimeExtentChanged;
                // Each registration replaces the previous handler, so only the most recently
                // registered handler is called.
                _weakFullTimeExtentChangedCallback = new System.WeakReference<ICoreCallback_TimeAware_FullTimeExtentChanged>(callback);
                // InitWeakThisHandle sets up _weakThisHandle. Its IntPtr form is what the native
                // side later hands back to OnPrivateTimeAware_FullTimeExtentChanged, which then
                // looks up the layer from it.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // The field is cleared before the native unregister, so a notification arriving in
                // between finds no handler and does nothing.
                _weakFullTimeExtentChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureLayer_setFullTimeExtentChangedCallback", Handle);
            // (IntPtr)(this) spells out the wrapper-to-handle conversion that the other calls in
            // this class apply when they pass this directly.
            CoreRT_FeatureLayer_setFullTimeExtentChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            // Keeps the layer alive until the registration call has returned; the error is checked
            // only after that.
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
