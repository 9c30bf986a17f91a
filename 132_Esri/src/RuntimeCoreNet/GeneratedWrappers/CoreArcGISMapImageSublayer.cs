using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreArcGISMapImageSublayer : CoreArcGISSublayer
    {
        // Native static methods

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapImageSublayer_createWithId(
            long id,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapImageSublayer_createWithIdAndSublayerSource(
            long id,
            IntPtr sublayerSource,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISMapImageSublayer_getDefaultVisibility(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISMapImageSublayer_getDefinitionExpression(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapImageSublayer_getLabelDefinitions(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISMapImageSublayer_getLabelsEnabled(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_ArcGISMapImageSublayer_getMaxScale(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_ArcGISMapImageSublayer_getMinScale(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISMapImageSublayer_getName(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_ArcGISMapImageSublayer_getOpacity(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapImageSublayer_getRenderer(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISMapImageSublayer_getScaleSymbols(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapImageSublayer_getSource(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_ArcGISMapImageSublayer_getTable(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISMapImageSublayer_setLabelDefinitions(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISMapImageSublayer_setLabelsEnabled(
            IntPtr thisHandle,
            sbyte value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISMapImageSublayer_setMaxScale(
            IntPtr thisHandle,
            double value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISMapImageSublayer_setMinScale(
            IntPtr thisHandle,
            double value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISMapImageSublayer_setOpacity(
            IntPtr thisHandle,
            float value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISMapImageSublayer_setRenderer(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISMapImageSublayer_setScaleSymbols(
            IntPtr thisHandle,
            sbyte value,
            IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISMapImageSublayer_setDefinitionExpression(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISMapImageSublayer_setName(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);



        #region Constructors
        /// <summary>
        /// Used by the public constructors before the native object exists. The handle is set later
        /// by SetHandle.
        /// </summary>
        private CoreArcGISMapImageSublayer(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Wraps an existing native object whose instance id has already been read.
        /// </summary>
        private CoreArcGISMapImageSublayer(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }
        #endregion

        /// <summary>
        /// Returns null for a zero handle. Otherwise it reuses the wrapper already recorded for
        /// this handle and instance id, so one native object keeps one managed wrapper.
        /// </summary>
        internal static new CoreArcGISMapImageSublayer PrivateCreateFromHandle(IntPtr handle)
        {
            CoreArcGISMapImageSublayer result = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                // The "as" cast means a recorded entry of another wrapper type is not returned. In
                // that case a fresh CoreArcGISMapImageSublayer is built instead.
                result = FromReferenceTable(handle, instanceId) as CoreArcGISMapImageSublayer ??
                         new CoreArcGISMapImageSublayer(handle, instanceId);
            }
            return result;
        }

        /// <summary>
        /// Always builds a new wrapper and never looks in the reference table. Callers must already
        /// know that no wrapper exists for this handle and instance id.
        /// </summary>
        internal static new CoreArcGISMapImageSublayer PrivateCreateFromHandleInternal_CoreArcGISMapImageSublayer(IntPtr handle, long instanceId)
        {
            return new CoreArcGISMapImageSublayer(handle, instanceId);
        }

        /// <summary>
        /// Creates a new native sublayer for the given id. The wrapper starts from IntPtr.Zero
        /// because there is no native object until the create call returns. The order of the steps
        /// below matters.
        /// </summary>
        public unsafe CoreArcGISMapImageSublayer(long id) : this(IntPtr.Zero)
        {
            IntPtr __result_native;
            IntPtr __outErrorHandle_native;
            // No handle exists yet, so the trace begins with IntPtr.Zero instead of Handle.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_createWithId", IntPtr.Zero);
            __result_native = CoreRT_ArcGISMapImageSublayer_createWithId(id, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // The returned pointer is stored even when an error is reported, so that the Dispose
            // call below has that handle to release.
            SetHandle(__result_native);
            // On a native error the wrapper is disposed before CheckError runs, so a failed
            // construction leaves no live handle in a half-built object.
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            // RegisterInstance below is reached only if this call returns. A failed creation is
            // therefore never registered.
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);

            // Registration comes last, after the handle is set and the error check has returned.
            RegisterInstance(__result_native);
        }

        /// <summary>
        /// Same sequence as the id-only constructor, but the native object is also given a sublayer
        /// source.
        /// </summary>
        public unsafe CoreArcGISMapImageSublayer(long id, CoreSublayerSource sublayerSource) : this(IntPtr.Zero)
        {
            IntPtr __result_native;
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_createWithIdAndSublayerSource", IntPtr.Zero);
            // The cast to CoreWrapperBase makes the wrapper's own conversion to IntPtr supply the
            // native handle of the source.
            __result_native = CoreRT_ArcGISMapImageSublayer_createWithIdAndSublayerSource(id, (CoreWrapperBase)sublayerSource, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            // This keeps the source wrapper reachable until the native call has finished. Without
            // it, the source could be collected and finalized while native code is still using its
            // handle.
            GC.KeepAlive(sublayerSource);
            SetHandle(__result_native);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                Dispose();
            }
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);

            RegisterInstance(__result_native);
        }

        /// <summary>
        /// Obtains the default visibility of the sublayer.
        /// </summary>
        ///
        /// <value>
        /// True if the sublayer is visible by default. Otherwise false.
        /// </value>
        ///
        /// <remarks>
        /// The default visibility can be used to determine if a layer should be visible when the map is
        /// first loaded. This is only relevant to layers associated with services that support changes
        /// to the visibility of MapServer sublayers, such as ArcGISMapImageLayer.
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe bool DefaultVisibility
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getDefaultVisibility", Handle);
                // The native side returns an sbyte. Any nonzero value reads as true, not only 1.
                bool __result_native_converted = (CoreRT_ArcGISMapImageSublayer_getDefaultVisibility(this, &__outErrorHandle_native) != 0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                // Passing "this" hands native code the raw handle. Without this KeepAlive, the
                // wrapper could be finalized during the call and its handle released. It comes
                // before CheckError so that it also covers the error path.
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native_converted;
            }
        }

        /// <summary>
        /// Gets or sets the SQL definition expression used to filter features in the sublayer.
        /// </summary>
        ///
        /// <value>
        /// The SQL where clause applied to the sublayer.
        /// </value>
        ///
        /// <remarks>
        /// Not all services allow SQL definition expressions. You can verify that a service supports
        /// them by checking whether the capabilities of its MapServer resource include "Query".
        /// Mobile layers and local sublayers created from mobile databases do not allow SQL definition
        /// expressions.
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe string DefinitionExpression
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getDefinitionExpression", Handle);
                // ConvertString runs on the returned interop string before the error is checked.
                // The conversion therefore happens even when the call reports an error.
                string __result_native_converted = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_ArcGISMapImageSublayer_getDefinitionExpression(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native_converted;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_setDefinitionExpression", Handle);
                // PassStringToCore converts the managed string into the form the native setter
                // takes. Null handling is left to that helper.
                CoreRT_ArcGISMapImageSublayer_setDefinitionExpression(this, RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Gets or sets the label definitions.
        /// </summary>
        ///
        /// <value>
        /// The label definitions.
        /// </value>
        ///
        /// <remarks>
        /// A layer can display labels drawn from a variety of fields and with different symbols.
        /// Adding a new label definition to this vector will have no effect on a layer's labels
        /// until labels are enabled with LabelsEnabled.
        /// Up to one label definition is drawn per valid feature, based on its location in the labels vector.
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe CoreVector LabelDefinitions
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getLabelDefinitions", Handle);
                IntPtr __result_native_ptr = CoreRT_ArcGISMapImageSublayer_getLabelDefinitions(this, &__outErrorHandle_native);
                // For calls that return a handle, the returned pointer is traced. Calls that
                // return plain values pass IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, __result_native_ptr, __outErrorHandle_native);
                // The wrapper is built before CheckError. A zero pointer yields null rather than a
                // wrapper.
                CoreVector __result_native = CoreVector.PrivateCreateFromHandle(__result_native_ptr);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_setLabelDefinitions", Handle);
                // The vector is passed as its native handle. The native sublayer then works with
                // that object, not with a managed copy.
                CoreRT_ArcGISMapImageSublayer_setLabelDefinitions(this, (CoreWrapperBase)value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                // This keeps the argument's wrapper alive until the native setter has returned,
                // for the same reason as with "this".
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Gets or sets whether labels are enabled on the layer.
        /// </summary>
        ///
        /// <value>
        /// True to enable labels and false to disable them.
        /// </value>
        ///
        /// <remarks>
        /// If there are no label definitions in LabelDefinitions, this property should be disabled.
        /// This is useful when a layer has a default labelling configuration from the service, but
        /// the user has chosen to disable labelling without clearing their custom label definitions.
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe bool LabelsEnabled
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getLabelsEnabled", Handle);
                bool __result_native_converted = (CoreRT_ArcGISMapImageSublayer_getLabelsEnabled(this, &__outErrorHandle_native) != 0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native_converted;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_setLabelsEnabled", Handle);
                // A bool is sent as 1 or 0 in an sbyte, which matches the nonzero test used when
                // reading.
                CoreRT_ArcGISMapImageSublayer_setLabelsEnabled(this, (sbyte)(value ? 1 : 0), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Gets or sets the maximum scale at which this layer is visible.
        /// </summary>
        ///
        /// <value>
        /// The maximum scale at which the layer will be visible.
        /// </value>
        ///
        /// <remarks>
        /// The default is zero. This means that the layer will be visible at any scale.
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe double MaxScale
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getMaxScale", Handle);
                // The value comes back as a raw double with no conversion or range handling in
                // this wrapper.
                double __result_native_converted = CoreRT_ArcGISMapImageSublayer_getMaxScale(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native_converted;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_setMaxScale", Handle);
                // The value is passed through unchanged. No check here relates MaxScale to
                // MinScale, and no ordering between the two is enforced.
                CoreRT_ArcGISMapImageSublayer_setMaxScale(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Gets or sets the minimum scale at which this layer is visible.
        /// </summary>
        ///
        /// <value>
        /// The minimum scale at which the layer will be visible.
        /// </value>
        ///
        /// <remarks>
        /// The default is zero. This means that the layer will be visible at any scale.
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe double MinScale
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getMinScale", Handle);
                double __result_native_converted = CoreRT_ArcGISMapImageSublayer_getMinScale(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native_converted;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_setMinScale", Handle);
                // The value is passed through unchanged. Zero keeps the meaning given in the
                // remarks above.
                CoreRT_ArcGISMapImageSublayer_setMinScale(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Gets or sets the name of the sublayer.
        /// </summary>
        ///
        /// <value>
        /// The name of the sublayer.
        /// </value>
        ///
        /// <remarks>
        /// This name is defined on construction from the name given in the MapServer
        /// layers metadata response (in the "name" entry).
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe string Name
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getName", Handle);
                string __result_native_converted = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_ArcGISMapImageSublayer_getName(this, &__outErrorHandle_native));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native_converted;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_setName", Handle);
                // Uses the same string marshalling as DefinitionExpression.
                CoreRT_ArcGISMapImageSublayer_setName(this, RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(value), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Gets or sets the opacity of the sublayer.
        /// </summary>
        ///
        /// <value>
        /// The opacity of the sublayer, from 0.0 (transparent) to 1.0 (opaque).
        /// </value>
        ///
        /// <remarks>
        /// If the sublayer contains a renderer, its default opacity
        /// is read from the service. Otherwise, the default is 1.0.
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe float Opacity
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getOpacity", Handle);
                // The native call returns a float, and this wrapper does not clamp it.
                float __result_native_converted = CoreRT_ArcGISMapImageSublayer_getOpacity(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native_converted;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_setOpacity", Handle);
                // The value goes to native code as is. This wrapper does no check against the 0.0
                // to 1.0 range, so any enforcement of that range happens natively.
                CoreRT_ArcGISMapImageSublayer_setOpacity(this, value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Gets or sets the renderer of the sublayer.
        /// </summary>
        ///
        /// <value>
        /// The renderer.
        /// </value>
        ///
        /// <remarks>
        /// The renderer determines what symbol is used when this sublayer's content is drawn.
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe CoreRenderer Renderer
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getRenderer", Handle);
                IntPtr __result_native_ptr = CoreRT_ArcGISMapImageSublayer_getRenderer(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native_ptr, __outErrorHandle_native);
                // A zero pointer gives a null renderer rather than an empty wrapper.
                CoreRenderer __result_native = CoreRenderer.PrivateCreateFromHandle(__result_native_ptr);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_setRenderer", Handle);
                // The renderer is passed as its native handle through the same CoreWrapperBase
                // conversion used for other object arguments.
                CoreRT_ArcGISMapImageSublayer_setRenderer(this, (CoreWrapperBase)value, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                // This keeps the renderer wrapper alive until native code has taken the handle.
                GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Gets or sets whether to scale the symbology of this sublayer when the map is zoomed.
        /// </summary>
        ///
        /// <value>
        /// True to scale symbology when the map is zoomed, otherwise false.
        /// </value>
        ///
        /// <remarks>
        /// The default is true.
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe bool ScaleSymbols
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getScaleSymbols", Handle);
                bool __result_native_converted = (CoreRT_ArcGISMapImageSublayer_getScaleSymbols(this, &__outErrorHandle_native) != 0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native_converted;
            }
            set
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_setScaleSymbols", Handle);
                // Uses the same 1 or 0 encoding as LabelsEnabled.
                CoreRT_ArcGISMapImageSublayer_setScaleSymbols(this, (sbyte)(value ? 1 : 0), &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
            }
        }

        /// <summary>
        /// Gets the sublayer source of this sublayer.
        /// </summary>
        ///
        /// <value>
        /// Sublayer source of this sublayer.
        /// </value>
        ///
        /// <since>200.8</since>
        public unsafe CoreSublayerSource Source
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getSource", Handle);
                IntPtr __result_native_ptr = CoreRT_ArcGISMapImageSublayer_getSource(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native_ptr, __outErrorHandle_native);
                // A zero pointer gives null. A source already known to the reference table comes
                // back as its existing wrapper.
                CoreSublayerSource __result_native = CoreSublayerSource.PrivateCreateFromHandle(__result_native_ptr);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native;
            }
        }

        /// <summary>
        /// Gets the service feature table corresponding to this sublayer.
        /// </summary>
        ///
        /// <value>
        /// The table.
        /// </value>
        ///
        /// <remarks>
        /// Use this property to get a handle to a CoreServiceFeatureTable for this sublayer, which can be used
        /// to query individual features or display the sublayer in a CoreFeatureLayer. Calling this property repeatedly
        /// will result in multiple handles to the same object as this object internally caches the object and returns the
        /// cached value after the first call.
        /// </remarks>
        ///
        /// <since>200.8</since>
        public unsafe CoreServiceFeatureTable Table
        {
            get
            {
                IntPtr __outErrorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISMapImageSublayer_getTable", Handle);
                IntPtr __result_native_ptr = CoreRT_ArcGISMapImageSublayer_getTable(this, &__outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __result_native_ptr, __outErrorHandle_native);
                // The returned handle goes through PrivateCreateFromHandle. A native object that
                // is already registered is therefore returned as its existing wrapper instead of a
                // duplicate.
                CoreServiceFeatureTable __result_native = CoreServiceFeatureTable.PrivateCreateFromHandle(__result_native_ptr);
                GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorHandle_native);
                return __result_native;
            }
        }
    }
}
