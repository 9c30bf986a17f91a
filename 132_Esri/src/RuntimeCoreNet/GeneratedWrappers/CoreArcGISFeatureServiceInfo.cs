/*
 * Exposes a native feature-service-info object to managed code as a read-only wrapper around a
 * native handle. Each property getter calls one imported native getter with the wrapper's handle
 * and the address of an error slot. It brackets that call with trace begin and end entries and
 * converts the raw return (a signed-byte flag, an interop string, a number or a child handle) into
 * a managed value. It then keeps the wrapper alive past the call and passes the error slot to
 * Interop.CheckError before returning. The constructor is private, so instances come only from the
 * two static factories, and PrivateDestroyHandle overrides the base class hook that releases the
 * native object.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Wrapper class for CorePrivate::ArcGISFeatureServiceInfo
    /// </summary>
    internal sealed partial class CoreArcGISFeatureServiceInfo : CoreWrapperBase
    {
        /// <summary>
        /// Each import is a source-generated LibraryImport stub into the native library named in
        /// the attribute. Each takes the object's handle plus a pointer to an error-handle slot the
        /// native side may write, which is why they are declared unsafe. The destroy entry returns
        /// nothing and is called only from PrivateDestroyHandle.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISFeatureServiceInfo_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Flag getters return sbyte rather than bool, and the property turns the byte into a bool
        /// by comparing with zero. A return of 1 or -1 reads as true; only 0 reads as false.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureServiceInfo_getAllowGeometryUpdates(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureServiceInfo_getAllowTrueCurvesUpdates(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// String getters return a CoreInteropString value that the property immediately hands to
        /// Interop.ConvertString. This file never stores or reuses that struct after the
        /// conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_ArcGISFeatureServiceInfo_getAttribution(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureServiceInfo_getCanUseServiceGeodatabaseApplyEdits(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_ArcGISFeatureServiceInfo_getDescription(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Getters declared with an IntPtr return hand back a handle to another native object
        /// rather than a value. The property records that handle in the trace and wraps it with the
        /// matching type's PrivateCreateFromHandle factory.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ArcGISFeatureServiceInfo_getDocumentInfo(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ArcGISFeatureServiceInfo_getEditorTrackingInfo(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ArcGISFeatureServiceInfo_getFeatureServiceCapabilities(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ArcGISFeatureServiceInfo_getFullExtent(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureServiceInfo_getHasStaticData(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureServiceInfo_getHasVersionedData(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ArcGISFeatureServiceInfo_getInitialExtent(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// LayerInfos and TableInfos both come back as a plain array handle, so the element type is
        /// not part of this signature and is left to whoever reads the CoreArray.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ArcGISFeatureServiceInfo_getLayerInfos(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// The record count crosses the boundary as a 64-bit long and reaches the caller unchanged,
        /// with no range check or narrowing in this wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_ArcGISFeatureServiceInfo_getMaxRecordCount(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureServiceInfo_getOnlyAllowTrueCurveUpdatesByTrueCurveClients(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_ArcGISFeatureServiceInfo_getServiceDescription(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ArcGISFeatureServiceInfo_getSpatialReference(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureServiceInfo_getSupportsDisconnectedEditing(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureServiceInfo_getSupportsTrueCurve(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ArcGISFeatureServiceInfo_getSyncCapabilities(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureServiceInfo_getSyncEnabled(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ArcGISFeatureServiceInfo_getTableInfos(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_ArcGISFeatureServiceInfo_getURL(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::System.IntPtr CoreRT_ArcGISFeatureServiceInfo_getUnit(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_ArcGISFeatureServiceInfo_getVersion(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// The Z default arrives as a double and is returned as is. Reading it never consults the
        /// ZDefaultsEnabled flag below, so the two must be read and combined by the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_ArcGISFeatureServiceInfo_getZDefault(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISFeatureServiceInfo_getZDefaultsEnabled(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// This class is used internally for interop. Use one of the supported factory methods to create an instance of CoreArcGISFeatureServiceInfo.
        /// </summary>
        private CoreArcGISFeatureServiceInfo(global::System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Releases the native object in three steps: open a trace entry tagged with the handle,
        /// call the native destroy, then log the handle as destroyed under the same call id. The
        /// error slot comes from the caller and is passed straight through unchecked, so any error
        /// destroy reports is left for the caller to handle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            // The call id is taken before destroy runs and is reused for the HandleDestroyed
            // entry, which lets the trace pair the start of the release with its completion.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_destroy)}", this.Handle);
            CoreRT_ArcGISFeatureServiceInfo_destroy(this, errorInfoHandle);
            // Logged only after destroy has returned, so the trace marks the handle as released
            // once the native call is finished. Handle is read here only as a value for the log
            // entry.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Left empty because this wrapper registers no managed callbacks with the native object,
        /// so there is nothing to unhook when it is disposed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Null-tolerant factory: IntPtr.Zero yields null instead of a wrapper around an invalid
        /// handle, and any other value gets a new wrapper. Two calls with the same nonzero handle
        /// give two distinct wrapper objects over the same native object.
        /// </summary>
        internal static CoreArcGISFeatureServiceInfo PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreArcGISFeatureServiceInfo result = null;

            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreArcGISFeatureServiceInfo(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and always builds a wrapper.
        /// Passing IntPtr.Zero therefore yields a wrapper whose handle is zero, so callers must
        /// have ruled out a zero handle first.
        /// </summary>
        internal static CoreArcGISFeatureServiceInfo PrivateCreateFromHandleInternal_CoreArcGISFeatureServiceInfo(global::System.IntPtr handle)
        {
            return new CoreArcGISFeatureServiceInfo(handle);
        }

        #region Properties

        /// <summary>
        /// All getters in this region share the fixed order shown here: zero the error slot, begin
        /// the trace, call native, end the trace, keep the wrapper alive, check the error, return.
        /// Nothing is cached, so every read crosses into native code again.
        /// </summary>
        public unsafe string URL
        {
            get 
            {
                // The slot starts at zero and only its address goes to the native getter. It
                // therefore stays zero unless the native side writes an error handle into it, and
                // CheckError then sees zero.
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                string result;
                // The id returned by BeginNativeCall must be handed to EndNativeCall so the trace
                // can match the two entries. Together they cover only the native call and the
                // conversion on the next line.
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getURL)}", this.Handle);
                // The wrapper itself is passed where the import expects an IntPtr, so an implicit
                // conversion to its handle is applied. The returned interop string is converted to
                // a managed string in the same expression.
                result = Interop.ConvertString(CoreRT_ArcGISFeatureServiceInfo_getURL(this, &outErrorInfoHandle)); 
                // Value-returning getters pass IntPtr.Zero as the result handle because there is
                // no native object to record in the trace.
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                // Keeps the wrapper reachable up to this point. Without it, the garbage collector
                // could collect the wrapper and release its handle while the native call above was
                // still using it.
                global::System.GC.KeepAlive(this);
                // The error check runs last, after EndNativeCall, so the trace always gets its end
                // entry before any error in the slot is acted on.
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Reads the geometry-update flag fresh from native code on each access; the wrapper keeps
        /// no copy of it.
        /// </summary>
        public unsafe bool AllowGeometryUpdates
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                bool result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getAllowGeometryUpdates)}", this.Handle);
                // Comparing with zero is the whole conversion: a native 1 gives true and a native
                // 0 gives false.
                result = CoreRT_ArcGISFeatureServiceInfo_getAllowGeometryUpdates(this, &outErrorInfoHandle) != 0; 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Read independently of SupportsTrueCurve and OnlyAllowTrueCurveUpdatesByTrueCurveClients.
        /// The wrapper enforces no relation among these three flags.
        /// </summary>
        public unsafe bool AllowTrueCurvesUpdates
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                bool result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getAllowTrueCurvesUpdates)}", this.Handle);
                result = CoreRT_ArcGISFeatureServiceInfo_getAllowTrueCurvesUpdates(this, &outErrorInfoHandle) != 0; 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Returns whatever Interop.ConvertString produces from the native text; this getter adds
        /// no fallback or trimming of its own.
        /// </summary>
        public unsafe string Attribution
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                string result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getAttribution)}", this.Handle);
                result = Interop.ConvertString(CoreRT_ArcGISFeatureServiceInfo_getAttribution(this, &outErrorInfoHandle)); 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Same flag pattern as the others: one native call per read, with nonzero mapped to true.
        /// </summary>
        public unsafe bool CanUseServiceGeodatabaseApplyEdits
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                bool result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getCanUseServiceGeodatabaseApplyEdits)}", this.Handle);
                result = CoreRT_ArcGISFeatureServiceInfo_getCanUseServiceGeodatabaseApplyEdits(this, &outErrorInfoHandle) != 0; 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Description and ServiceDescription come from two separate native getters. Neither getter
        /// falls back to the other when one is empty.
        /// </summary>
        public unsafe string Description
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                string result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getDescription)}", this.Handle);
                result = Interop.ConvertString(CoreRT_ArcGISFeatureServiceInfo_getDescription(this, &outErrorInfoHandle)); 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Child-object getters differ from value getters in two ways. The raw handle goes to
        /// EndNativeCall so the trace records which native object came back, and the handle is
        /// wrapped before the error check runs.
        /// </summary>
        public unsafe CoreServiceDocumentInfo DocumentInfo
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getDocumentInfo)}", this.Handle);
                var resultMarshalHandle = CoreRT_ArcGISFeatureServiceInfo_getDocumentInfo(this, &outErrorInfoHandle);
                // The raw result handle is logged before it is wrapped, so the trace shows it even
                // when the handle is zero.
                InteropTrace.Log.EndNativeCall(callId, resultMarshalHandle, outErrorInfoHandle);
                // Wrapping happens before CheckError, so a wrapper may already exist for a handle
                // returned together with an error.
                var result = CoreServiceDocumentInfo.PrivateCreateFromHandle(resultMarshalHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Each read wraps the handle the native getter returns at that moment. Repeated reads give
        /// separate managed wrapper objects rather than one shared instance.
        /// </summary>
        public unsafe CoreEditorTrackingInfo EditorTrackingInfo
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getEditorTrackingInfo)}", this.Handle);
                var resultMarshalHandle = CoreRT_ArcGISFeatureServiceInfo_getEditorTrackingInfo(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultMarshalHandle, outErrorInfoHandle);
                var result = CoreEditorTrackingInfo.PrivateCreateFromHandle(resultMarshalHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// The capabilities come back as their own wrapper object, and this getter reads none of
        /// their contents. Any capability test happens on the returned
        /// CoreFeatureServiceCapabilities.
        /// </summary>
        public unsafe CoreFeatureServiceCapabilities FeatureServiceCapabilities
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getFeatureServiceCapabilities)}", this.Handle);
                var resultMarshalHandle = CoreRT_ArcGISFeatureServiceInfo_getFeatureServiceCapabilities(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultMarshalHandle, outErrorInfoHandle);
                var result = CoreFeatureServiceCapabilities.PrivateCreateFromHandle(resultMarshalHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// FullExtent and InitialExtent both yield a CoreEnvelope but call different native
        /// getters, so neither extent is derived from the other here.
        /// </summary>
        public unsafe CoreEnvelope FullExtent
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getFullExtent)}", this.Handle);
                var resultMarshalHandle = CoreRT_ArcGISFeatureServiceInfo_getFullExtent(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultMarshalHandle, outErrorInfoHandle);
                var result = CoreEnvelope.PrivateCreateFromHandle(resultMarshalHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Flag read straight from the native object with the same zero/nonzero mapping, and no
        /// caching between reads.
        /// </summary>
        public unsafe bool HasStaticData
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                bool result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getHasStaticData)}", this.Handle);
                result = CoreRT_ArcGISFeatureServiceInfo_getHasStaticData(this, &outErrorInfoHandle) != 0; 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Read independently of HasStaticData; the wrapper does not treat the two flags as
        /// exclusive.
        /// </summary>
        public unsafe bool HasVersionedData
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                bool result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getHasVersionedData)}", this.Handle);
                result = CoreRT_ArcGISFeatureServiceInfo_getHasVersionedData(this, &outErrorInfoHandle) != 0; 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Read fresh on each access and not compared with or clipped to FullExtent in this
        /// wrapper.
        /// </summary>
        public unsafe CoreEnvelope InitialExtent
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getInitialExtent)}", this.Handle);
                var resultMarshalHandle = CoreRT_ArcGISFeatureServiceInfo_getInitialExtent(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultMarshalHandle, outErrorInfoHandle);
                var result = CoreEnvelope.PrivateCreateFromHandle(resultMarshalHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Returns the array wrapper as is, so turning elements into layer-info wrappers is left to
        /// the code that reads the CoreArray.
        /// </summary>
        public unsafe CoreArray LayerInfos
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getLayerInfos)}", this.Handle);
                var resultMarshalHandle = CoreRT_ArcGISFeatureServiceInfo_getLayerInfos(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultMarshalHandle, outErrorInfoHandle);
                var result = CoreArray.PrivateCreateFromHandle(resultMarshalHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// The only getter returning an integer count. It skips the bool conversion and passes the
        /// native long through.
        /// </summary>
        public unsafe long MaxRecordCount
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getMaxRecordCount)}", this.Handle);
                // No comparison with zero here, unlike the flag getters; a native 0 reaches the
                // caller as 0, not false.
                result = CoreRT_ArcGISFeatureServiceInfo_getMaxRecordCount(this, &outErrorInfoHandle); 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Kept separate from AllowTrueCurvesUpdates, so the caller must combine the two flags to
        /// work out which clients may update curves.
        /// </summary>
        public unsafe bool OnlyAllowTrueCurveUpdatesByTrueCurveClients
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                bool result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getOnlyAllowTrueCurveUpdatesByTrueCurveClients)}", this.Handle);
                result = CoreRT_ArcGISFeatureServiceInfo_getOnlyAllowTrueCurveUpdatesByTrueCurveClients(this, &outErrorInfoHandle) != 0; 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Obtained through its own native getter and string conversion, independent of the
        /// Description property above.
        /// </summary>
        public unsafe string ServiceDescription
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                string result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getServiceDescription)}", this.Handle);
                result = Interop.ConvertString(CoreRT_ArcGISFeatureServiceInfo_getServiceDescription(this, &outErrorInfoHandle)); 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// The spatial reference is returned as a wrapped native object. Nothing here checks it
        /// against the extents, which the caller receives as separate objects.
        /// </summary>
        public unsafe CoreSpatialReference SpatialReference
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getSpatialReference)}", this.Handle);
                var resultMarshalHandle = CoreRT_ArcGISFeatureServiceInfo_getSpatialReference(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultMarshalHandle, outErrorInfoHandle);
                var result = CoreSpatialReference.PrivateCreateFromHandle(resultMarshalHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Flag read on each access with nonzero mapped to true. It is not tied to SyncEnabled or
        /// SyncCapabilities in this wrapper.
        /// </summary>
        public unsafe bool SupportsDisconnectedEditing
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                bool result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getSupportsDisconnectedEditing)}", this.Handle);
                result = CoreRT_ArcGISFeatureServiceInfo_getSupportsDisconnectedEditing(this, &outErrorInfoHandle) != 0; 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Reports the service flag only; it does not change how AllowTrueCurvesUpdates or the
        /// other curve flag are read.
        /// </summary>
        public unsafe bool SupportsTrueCurve
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                bool result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getSupportsTrueCurve)}", this.Handle);
                result = CoreRT_ArcGISFeatureServiceInfo_getSupportsTrueCurve(this, &outErrorInfoHandle) != 0; 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Like FeatureServiceCapabilities, returns a separate wrapper whose contents the caller
        /// inspects. Its value does not depend on SyncEnabled being true.
        /// </summary>
        public unsafe CoreSyncCapabilities SyncCapabilities
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getSyncCapabilities)}", this.Handle);
                var resultMarshalHandle = CoreRT_ArcGISFeatureServiceInfo_getSyncCapabilities(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultMarshalHandle, outErrorInfoHandle);
                var result = CoreSyncCapabilities.PrivateCreateFromHandle(resultMarshalHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Read independently of SyncCapabilities, so a caller needing both must make two separate
        /// native calls.
        /// </summary>
        public unsafe bool SyncEnabled
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                bool result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getSyncEnabled)}", this.Handle);
                result = CoreRT_ArcGISFeatureServiceInfo_getSyncEnabled(this, &outErrorInfoHandle) != 0; 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Same array-handle path as LayerInfos, with a separate native getter.
        /// </summary>
        public unsafe CoreArray TableInfos
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getTableInfos)}", this.Handle);
                var resultMarshalHandle = CoreRT_ArcGISFeatureServiceInfo_getTableInfos(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultMarshalHandle, outErrorInfoHandle);
                var result = CoreArray.PrivateCreateFromHandle(resultMarshalHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// The unit comes back as a wrapped native object through CoreUnit's own factory.
        /// </summary>
        public unsafe CoreUnit Unit
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getUnit)}", this.Handle);
                var resultMarshalHandle = CoreRT_ArcGISFeatureServiceInfo_getUnit(this, &outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, resultMarshalHandle, outErrorInfoHandle);
                var result = CoreUnit.PrivateCreateFromHandle(resultMarshalHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Returned as the converted string with no parsing, so any comparison of version values is
        /// left to the caller.
        /// </summary>
        public unsafe string Version
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                string result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getVersion)}", this.Handle);
                result = Interop.ConvertString(CoreRT_ArcGISFeatureServiceInfo_getVersion(this, &outErrorInfoHandle)); 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Read straight from the native object whether or not ZDefaultsEnabled is true.
        /// </summary>
        public unsafe double ZDefault
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                double result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getZDefault)}", this.Handle);
                // The double passes through unchanged; no conversion or range check is applied.
                result = CoreRT_ArcGISFeatureServiceInfo_getZDefault(this, &outErrorInfoHandle); 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        /// <summary>
        /// Flag that accompanies ZDefault. It goes through the same sbyte-to-bool conversion and is
        /// fetched by its own native call.
        /// </summary>
        public unsafe bool ZDefaultsEnabled
        {
            get 
            {
                global::System.IntPtr outErrorInfoHandle = new global::System.IntPtr();
                bool result;
                long callId = InteropTrace.Log.BeginNativeCall($"{nameof(CoreRT_ArcGISFeatureServiceInfo_getZDefaultsEnabled)}", this.Handle);
                // Any nonzero byte from the native getter gives true; only 0 gives false.
                result = CoreRT_ArcGISFeatureServiceInfo_getZDefaultsEnabled(this, &outErrorInfoHandle) != 0; 
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(outErrorInfoHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }
        #endregion

    }

} // RuntimeCoreNet.GeneratedWrappers
