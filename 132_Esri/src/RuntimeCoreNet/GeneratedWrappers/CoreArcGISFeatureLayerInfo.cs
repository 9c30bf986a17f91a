/*
 * Exposes a native feature-layer information object to managed code as a set of read-only
 * properties, each backed by one native entry point imported from RuntimeCoreNet200_8_2.dll. Every
 * getter follows the same sequence. It opens a trace call, then invokes the native function with
 * the wrapped handle and the address of a local error slot, converting string results on the spot.
 * It then closes the trace call, wraps any returned object handle, keeps the wrapper alive, and
 * finally checks the error slot. The constructor is private, so instances come only from the two
 * static factory methods. The native object is released through the PrivateDestroyHandle override,
 * and the class holds no managed state of its own beyond what CoreWrapperBase keeps.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Handle storage, the Handle property and the disposal path come from CoreWrapperBase. This
    /// class adds only the native imports, the destroy and callback hooks, the factories and the
    /// getters. None of the imports writes to the native object, so every member here is a read or
    /// the final destroy.
    /// </summary>
    internal sealed class CoreArcGISFeatureLayerInfo : CoreWrapperBase
    {
        /// <summary>
        /// Private extern, so within this class only PrivateDestroyHandle calls it. ExactSpelling
        /// makes the runtime bind to this exact export name without trying suffixed variants, so
        /// the name must match the native export character for character.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArcGISFeatureLayerInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Boolean answers cross the boundary as a single byte, and the matching getter turns any
        /// nonzero byte into true. Like every import here, it takes the instance handle first and a
        /// pointer to an error slot that the native side writes.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getAllowGeometryUpdates(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// String results arrive as CoreInteropString values. The getter converts them to managed
        /// strings with Interop.ConvertString before the trace call is closed.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getAttribution(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getCIMVersion(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Object results come back as raw IntPtr handles, and the getter wraps them in the
        /// matching Core type. For these imports the trace end call records the raw handle instead
        /// of IntPtr.Zero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getCapabilities(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getDataVersioned(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The subtype code comes back as an object handle, not a number, and is wrapped as a
        /// CoreElement.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getDefaultSubtypeCode(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getDefaultVisibility(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getDisplayFieldExpression(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getDisplayFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getDrawingInfo(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getEditFieldsInfo(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Double results are returned to callers unchanged; no scaling or range check is applied
        /// on the managed side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ArcGISFeatureLayerInfo_getEffectiveMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ArcGISFeatureLayerInfo_getEffectiveMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getFeatureSubtypes(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getFeatureTemplates(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getFeatureTypes(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getFields(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The enum is marshalled directly as the return type, so no integer-to-enum mapping code
        /// exists in the getter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreGeometryType CoreRT_ArcGISFeatureLayerInfo_getGeometryType(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getGlobalIdFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getHasAttachments(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getHasM(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getHasZ(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// A 64-bit integer result, returned without narrowing.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_ArcGISFeatureLayerInfo_getMaxRecordCount(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ArcGISFeatureLayerInfo_getMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ArcGISFeatureLayerInfo_getMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getObjectIdFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getOwnershipBasedAccessControl(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getRelationshipInfos(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_ArcGISFeatureLayerInfo_getServiceLayerId(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getServiceLayerName(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreServiceType CoreRT_ArcGISFeatureLayerInfo_getServiceSourceType(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Uses a different enum type from the getServiceSourceType import above; the two values
        /// are not interchangeable.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreArcGISFeatureLayerInfoServiceType CoreRT_ArcGISFeatureLayerInfo_getServiceType(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getSubtypeField(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getSupportsAdvancedQueries(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getSupportsOBACForAnonymousUsers(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getSupportsPagination(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getSupportsQueryExtent(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getSupportsRollbackOnFailureParameter(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getSupportsStatistics(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISFeatureLayerInfo_getTimeInfo(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getTypeIdFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISFeatureLayerInfo_getVersion(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ArcGISFeatureLayerInfo_getZDefault(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe byte CoreRT_ArcGISFeatureLayerInfo_getZDefaultsEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Private, so every instance is built by PrivateCreateFromHandle or
        /// PrivateCreateFromHandleInternal_CoreArcGISFeatureLayerInfo. The handle is passed to the
        /// base type without any check at this point.
        /// </summary>
        private CoreArcGISFeatureLayerInfo(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Releases the native object behind this wrapper. The error slot pointer comes from the
        /// caller and is passed straight to the native destroy, so this method does not inspect it.
        /// Any error the destroy reports is left in the caller's slot for the caller to act on.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            // Handle is still valid at this point, so the trace entry records the live handle
            // being destroyed.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_destroy", Handle);
            CoreRT_ArcGISFeatureLayerInfo_destroy(this, errorHandle);
            // HandleDestroyed closes the entry opened above in place of EndNativeCall, marking
            // this handle as gone in the trace rather than logging an ordinary return.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this class registers no native callbacks, so disposal has nothing to
        /// unhook here.
        /// </summary>
        protected override void DisposeCallbacks() 
        { 
        }

        /// <summary>
        /// Maps a zero handle to null and any other handle to a new wrapper, so a native getter
        /// that returns no object reaches managed code as null. For example, IntPtr.Zero returns
        /// null, and any nonzero handle returns a fresh CoreArcGISFeatureLayerInfo around that same
        /// handle.
        /// </summary>
        internal static CoreArcGISFeatureLayerInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreArcGISFeatureLayerInfo ret = null;

            // The zero check is the only difference from
            // PrivateCreateFromHandleInternal_CoreArcGISFeatureLayerInfo below.
            if (handle != IntPtr.Zero)
            {
                ret = new CoreArcGISFeatureLayerInfo(handle);
            }

            return ret;
        }

        /// <summary>
        /// Wraps the handle without the zero check made in PrivateCreateFromHandle. Passing
        /// IntPtr.Zero therefore yields a wrapper around a zero handle rather than null, and any
        /// later getter would hand that zero handle to native code.
        /// </summary>
        internal static CoreArcGISFeatureLayerInfo PrivateCreateFromHandleInternal_CoreArcGISFeatureLayerInfo(IntPtr handle)
        {
            return new CoreArcGISFeatureLayerInfo(handle);
        }

        
        /// <summary>
        /// No value is cached. Each read performs a fresh native call, so repeated reads each cost
        /// one call and reflect whatever the native object reports at that moment.
        /// </summary>
        public unsafe string CIMVersion
        {
            get
            {
                // Left uninitialized because the native function writes it through the pointer. It
                // is a stack local, so taking its address needs no pinning.
                IntPtr errorHandle;
                // BeginNativeCall returns an id that pairs this trace entry with the EndNativeCall
                // below. Every path through the getter closes the entry before CheckError can
                // throw.
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getCIMVersion", Handle);
                // this is passed where an IntPtr is expected, so the base type's conversion
                // supplies the native handle. The string is converted before the error slot is
                // examined.
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getCIMVersion(this, &errorHandle));
                // String getters log IntPtr.Zero as the result. Only getters that return an object
                // handle pass that handle to the trace.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so the object
                // cannot be collected while native code still uses its handle. It must stay after
                // the native call and after any wrapping to keep that guarantee.
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// Returns the string exactly as Interop.ConvertString produces it. It is not parsed into a
        /// Uri or validated here, so callers must handle malformed or empty text themselves.
        /// </summary>
        public unsafe string URL
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getURL", Handle);
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getURL(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// The native byte maps to bool through the comparison at the end: 0 gives false, while 1
        /// or 255 both give true.
        /// </summary>
        public unsafe bool AllowGeometryUpdates
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getAllowGeometryUpdates", Handle);
                // The raw byte is kept as is until after the error check; the conversion to bool
                // happens only on the return line.
                var ret = CoreRT_ArcGISFeatureLayerInfo_getAllowGeometryUpdates(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// The result is computed before the error check. If CheckError throws, the converted
        /// string is discarded and callers see only the exception.
        /// </summary>
        public unsafe string Attribution
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getAttribution", Handle);
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getAttribution(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// Each read calls CoreFeatureServiceCapabilities.PrivateCreateFromHandle again. Callers
        /// therefore get a new wrapper object per read, even if the native side returns the same
        /// handle.
        /// </summary>
        public unsafe CoreFeatureServiceCapabilities Capabilities
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getCapabilities", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getCapabilities(this, &errorHandle);
                // Unlike the value getters, this one logs the returned handle, so the trace can
                // tie the object to the call that produced it.
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                // Wrapping runs before the error check, so when CheckError throws, the wrapper
                // built here is not returned to the caller.
                var returnWrapped = CoreFeatureServiceCapabilities.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// There is no setter. This flag, like every property in the class, can only be read
        /// through its native getter.
        /// </summary>
        public unsafe bool DataVersioned
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getDataVersioned", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getDataVersioned(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// Returns a CoreElement wrapper rather than a numeric code, so callers must read the
        /// actual value through that type. A zero handle is handled by whatever
        /// CoreElement.PrivateCreateFromHandle returns for it.
        /// </summary>
        public unsafe CoreElement DefaultSubtypeCode
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getDefaultSubtypeCode", Handle);
                // An object-returning import, so ret is a handle to be wrapped, not the code value
                // itself.
                var ret = CoreRT_ArcGISFeatureLayerInfo_getDefaultSubtypeCode(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                var returnWrapped = CoreElement.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// Another byte-to-bool flag. Only an exact 0 byte reads as false.
        /// </summary>
        public unsafe bool DefaultVisibility
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getDefaultVisibility", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getDefaultVisibility(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// Read from native memory on every access and converted to a new managed string each time,
        /// so two reads compare equal by value but may be different string instances.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getDescription", Handle);
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getDescription(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// The expression is exposed as a CoreArcadeExpression wrapper around the returned handle.
        /// No evaluation happens in this getter; it only fetches and wraps the object.
        /// </summary>
        public unsafe CoreArcadeExpression DisplayFieldExpression
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getDisplayFieldExpression", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getDisplayFieldExpression(this, &errorHandle);
                // The raw expression handle goes to the trace before wrapping, matching the other
                // object-returning getters.
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                var returnWrapped = CoreArcadeExpression.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// A plain string read, distinct from DisplayFieldExpression. The two come from separate
        /// native imports, and this wrapper does not relate one to the other.
        /// </summary>
        public unsafe string DisplayFieldName
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getDisplayFieldName", Handle);
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getDisplayFieldName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// Wraps the returned handle in CoreDrawingInfo. The wrapper is created before
        /// GC.KeepAlive, so this object stays reachable throughout the wrapping step.
        /// </summary>
        public unsafe CoreDrawingInfo DrawingInfo
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getDrawingInfo", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getDrawingInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                var returnWrapped = CoreDrawingInfo.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// Wraps the returned handle in CoreEditFieldsInfo, following the same trace, wrap,
        /// keep-alive and check order as the other object getters.
        /// </summary>
        public unsafe CoreEditFieldsInfo EditFieldsInfo
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getEditFieldsInfo", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getEditFieldsInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                var returnWrapped = CoreEditFieldsInfo.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// The double passes through unchanged. Special values such as NaN, infinity or 0 reach
        /// callers exactly as the native side produced them.
        /// </summary>
        public unsafe double EffectiveMaxScale
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getEffectiveMaxScale", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getEffectiveMaxScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret;
            }
            
        }

        
        /// <summary>
        /// Read through its own import, separate from MinScale. This wrapper never derives one
        /// value from the other, so any relation between them is decided natively.
        /// </summary>
        public unsafe double EffectiveMinScale
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getEffectiveMinScale", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getEffectiveMinScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret;
            }
            
        }

        
        /// <summary>
        /// Returns the extent as a CoreEnvelope wrapper around the native handle; no coordinate
        /// values are copied into managed fields here.
        /// </summary>
        public unsafe CoreEnvelope Extent
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getExtent", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                var returnWrapped = CoreEnvelope.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// Returned as an untyped CoreArray. This signature does not fix the element type, so
        /// callers must know what the array holds before reading its items.
        /// </summary>
        public unsafe CoreArray FeatureSubtypes
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getFeatureSubtypes", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getFeatureSubtypes(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                // Uses the general CoreArray factory, so the wrapper does not record which
                // collection it came from.
                var returnWrapped = CoreArray.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// Also an untyped CoreArray, independent of FeatureTypes and FeatureSubtypes. Each
        /// collection comes from its own native getter.
        /// </summary>
        public unsafe CoreArray FeatureTemplates
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getFeatureTemplates", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getFeatureTemplates(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                var returnWrapped = CoreArray.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// A separate native collection read; each access produces a new CoreArray wrapper rather
        /// than reusing one from an earlier read.
        /// </summary>
        public unsafe CoreArray FeatureTypes
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getFeatureTypes", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getFeatureTypes(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                var returnWrapped = CoreArray.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// The field list is returned as a CoreArray. Field names such as ObjectIdFieldName or
        /// GlobalIdFieldName are read through their own string getters, not looked up in this array
        /// here.
        /// </summary>
        public unsafe CoreArray Fields
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getFields", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getFields(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                var returnWrapped = CoreArray.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// The enum value is returned as marshalled. A number the CoreGeometryType enum does not
        /// name still passes through as that number, so switch statements on it need a default
        /// branch.
        /// </summary>
        public unsafe CoreGeometryType GeometryType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getGeometryType", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getGeometryType(this, &errorHandle);
                // Enum results are values, not handles, so the trace end call gets IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret;
            }
            
        }

        
        /// <summary>
        /// A string read whose text is returned without checking it against the Fields array.
        /// </summary>
        public unsafe string GlobalIdFieldName
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getGlobalIdFieldName", Handle);
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getGlobalIdFieldName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// Byte-to-bool flag: a native 0 gives false, and any other byte gives true.
        /// </summary>
        public unsafe bool HasAttachments
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getHasAttachments", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getHasAttachments(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// Independent of HasZ; each flag has its own native import and neither is inferred from
        /// GeometryType.
        /// </summary>
        public unsafe bool HasM
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getHasM", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getHasM(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// Byte-to-bool flag read through its own import; a byte of 2, for example, still reads as
        /// true.
        /// </summary>
        public unsafe bool HasZ
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getHasZ", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getHasZ(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// A 64-bit count returned without narrowing. Code that stores it in an int must handle
        /// values above int.MaxValue, which would overflow or throw depending on checked context.
        /// </summary>
        public unsafe long MaxRecordCount
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getMaxRecordCount", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getMaxRecordCount(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                // Returned only after CheckError has passed, so a native error never reaches
                // callers as a plausible-looking count.
                return ret;
            }
            
        }

        
        /// <summary>
        /// A raw double from native code. Whether 0 carries a special meaning is decided natively,
        /// not in this getter.
        /// </summary>
        public unsafe double MaxScale
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getMaxScale", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getMaxScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret;
            }
            
        }

        
        /// <summary>
        /// Same pass-through as MaxScale. Callers comparing the two should use the values as
        /// returned, since no ordering between them is enforced here.
        /// </summary>
        public unsafe double MinScale
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getMinScale", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getMinScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret;
            }
            
        }

        
        /// <summary>
        /// The string is converted before the trace closes. An error reported by the native call
        /// surfaces only at the CheckError step.
        /// </summary>
        public unsafe string ObjectIdFieldName
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getObjectIdFieldName", Handle);
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getObjectIdFieldName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// Wrapped as CoreOwnershipBasedAccessControlInfo. The result depends on that type's
        /// factory for a zero handle, not on any check in this getter.
        /// </summary>
        public unsafe CoreOwnershipBasedAccessControlInfo OwnershipBasedAccessControl
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getOwnershipBasedAccessControl", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getOwnershipBasedAccessControl(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                // Wrapping follows the trace end so that the logged value is the raw native
                // handle, not the managed wrapper.
                var returnWrapped = CoreOwnershipBasedAccessControlInfo.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// Relationship data arrives as a CoreArray wrapper. Its element type is not fixed by this
        /// signature, just as for the other array getters.
        /// </summary>
        public unsafe CoreArray RelationshipInfos
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getRelationshipInfos", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getRelationshipInfos(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                var returnWrapped = CoreArray.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// A 64-bit identifier returned as is. It is a separate native read from ServiceLayerName,
        /// so the two are not kept in step by this class.
        /// </summary>
        public unsafe long ServiceLayerId
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getServiceLayerId", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getServiceLayerId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret;
            }
            
        }

        
        /// <summary>
        /// A string read; nothing here ties it to ServiceLayerId or URL.
        /// </summary>
        public unsafe string ServiceLayerName
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getServiceLayerName", Handle);
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getServiceLayerName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// Returns a CoreServiceType, a different enum from the
        /// CoreArcGISFeatureLayerInfoServiceType returned by ServiceType, so values must not be
        /// cast between the two.
        /// </summary>
        public unsafe CoreServiceType ServiceSourceType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getServiceSourceType", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getServiceSourceType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret;
            }
            
        }

        
        /// <summary>
        /// Returns CoreArcGISFeatureLayerInfoServiceType unchanged. Unnamed numeric values pass
        /// through as for any C# enum.
        /// </summary>
        public unsafe CoreArcGISFeatureLayerInfoServiceType ServiceType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getServiceType", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getServiceType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret;
            }
            
        }

        
        /// <summary>
        /// Returned as a plain string, not as a field object, so callers match it against field
        /// names themselves.
        /// </summary>
        public unsafe string SubtypeField
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getSubtypeField", Handle);
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getSubtypeField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// Byte-to-bool flag: any nonzero native byte reports support, and only 0 reports none.
        /// </summary>
        public unsafe bool SupportsAdvancedQueries
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getSupportsAdvancedQueries", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getSupportsAdvancedQueries(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// Each Supports* flag is read through its own native import. None of them is derived from
        /// Capabilities or from another flag in this class.
        /// </summary>
        public unsafe bool SupportsOBACForAnonymousUsers
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getSupportsOBACForAnonymousUsers", Handle);
                // The byte is held unconverted until the return, so the error check always runs
                // before the bool is produced.
                var ret = CoreRT_ArcGISFeatureLayerInfo_getSupportsOBACForAnonymousUsers(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// Byte-to-bool flag. The value is fetched from native code on every read and is never
        /// cached.
        /// </summary>
        public unsafe bool SupportsPagination
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getSupportsPagination", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getSupportsPagination(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// Another independent flag; reading it performs one native call and one trace
        /// begin-and-end pair.
        /// </summary>
        public unsafe bool SupportsQueryExtent
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getSupportsQueryExtent", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getSupportsQueryExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// Byte-to-bool flag: 0 gives false, and values such as 1 give true.
        /// </summary>
        public unsafe bool SupportsRollbackOnFailureParameter
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getSupportsRollbackOnFailureParameter", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getSupportsRollbackOnFailureParameter(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// The last of the Supports* flags, converted with the same nonzero-is-true rule.
        /// </summary>
        public unsafe bool SupportsStatistics
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getSupportsStatistics", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getSupportsStatistics(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

        
        /// <summary>
        /// Wraps the returned handle in CoreLayerTimeInfo. Whether no time data yields null depends
        /// on that factory's handling of a zero handle.
        /// </summary>
        public unsafe CoreLayerTimeInfo TimeInfo
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getTimeInfo", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getTimeInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ret, errorHandle);
                // Wrapping happens after the trace end and before GC.KeepAlive, the order every
                // object getter here uses.
                var returnWrapped = CoreLayerTimeInfo.PrivateCreateFromHandle(ret);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return returnWrapped;
            }
        }

        
        /// <summary>
        /// A string read, converted from CoreInteropString by Interop.ConvertString.
        /// </summary>
        public unsafe string TypeIdFieldName
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getTypeIdFieldName", Handle);
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getTypeIdFieldName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// Returned as a string, so any comparison between versions must parse it; none is done
        /// here.
        /// </summary>
        public unsafe string Version
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getVersion", Handle);
                // Converted before the trace closes, like every string getter in the class.
                var ret = Interop.ConvertString(CoreRT_ArcGISFeatureLayerInfo_getVersion(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);

                return ret;
            }
        }

        
        /// <summary>
        /// A double returned without change. It is read independently of ZDefaultsEnabled, so
        /// callers that should apply it only when enabled must check that flag themselves.
        /// </summary>
        public unsafe double ZDefault
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getZDefault", Handle);
                var ret = CoreRT_ArcGISFeatureLayerInfo_getZDefault(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret;
            }
            
        }

        
        /// <summary>
        /// Byte-to-bool flag read through the final import. As with every getter here, GC.KeepAlive
        /// runs before CheckError so the wrapper outlives the native call.
        /// </summary>
        public unsafe bool ZDefaultsEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISFeatureLayerInfo_getZDefaultsEnabled", Handle);
                // The raw byte is compared to 0 only on the return line, after the error slot has
                // been checked.
                var ret = CoreRT_ArcGISFeatureLayerInfo_getZDefaultsEnabled(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // If this throws, we didn't catch an error (either here or in the runtime).
                Interop.CheckError(errorHandle, true);
                
                return ret != 0;
            }
            
        }

    }
}
