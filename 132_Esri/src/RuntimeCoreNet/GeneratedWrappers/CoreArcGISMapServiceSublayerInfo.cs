/*
 * Wraps one native sublayer-info object, held by handle in the native library, and exposes its
 * data as read-only properties plus a JSON round trip. Each getter runs the same sequence: open a
 * trace entry, call the matching native export with the handle and the address of a local error
 * slot, convert the result, close the trace, keep the wrapper alive past the call, then hand the
 * error slot to Interop.CheckError. Results are converted in one of three ways: strings through
 * Interop.ConvertString, signed-byte flags by comparing with zero, and other native objects by
 * wrapping their handle with that type's PrivateCreateFromHandle. The constructor is private, so
 * instances come only from the two static factories and FromJSON. PrivateDestroyHandle releases
 * the native object through the destroy export.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using System.Text.Json;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed, with a private constructor, so each instance is built by PrivateCreateFromHandle,
    /// PrivateCreateFromHandleInternal_CoreArcGISMapServiceSublayerInfo or FromJSON. The handle
    /// goes to CoreWrapperBase and is read back through Handle. ToJSON and the static FromJSON
    /// provide the JSON round trip.
    /// </summary>
    internal sealed class CoreArcGISMapServiceSublayerInfo: CoreWrapperBase, ICoreJSONSerializable
    { 
        /// <summary>
        /// Except fromJSON, each import takes the wrapped handle first and a pointer to an error
        /// slot last. ExactSpelling stops the runtime from searching for suffixed variants of the
        /// entry-point name, and Winapi selects the platform's default calling convention.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_destroy", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe void CoreRT_ArcGISMapServiceSublayerInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Imports declared to return CoreInteropString hand back a string value. The getters turn
        /// it into a managed string with Interop.ConvertString inside the same expression as the
        /// native call, before the trace closes and before the error check.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getAttribution", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISMapServiceSublayerInfo_getAttribution(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Boolean flags cross the boundary as a signed byte rather than a marshalled bool. The
        /// getters map zero to false and any other value to true, so a native 1 and a native -1
        /// both read as true.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getCanModifyLayer", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getCanModifyLayer(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getCanScaleSymbols", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getCanScaleSymbols(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Imports returning IntPtr yield a handle to another native object. The matching getter
        /// logs that raw handle in the trace and then wraps it with the result type's
        /// PrivateCreateFromHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getCapabilities", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getCapabilities(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getDefaultSubtypeCode", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getDefaultSubtypeCode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getDefaultVisibility", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getDefaultVisibility(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getDefinitionExpression", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISMapServiceSublayerInfo_getDefinitionExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getDescription", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISMapServiceSublayerInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getDisplayFieldExpression", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getDisplayFieldExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getDisplayFieldName", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISMapServiceSublayerInfo_getDisplayFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getDrawingInfo", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getDrawingInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Scale values come back as plain doubles. This class hands them to callers unchanged,
        /// with no range check and no conversion.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getEffectiveMaxScale", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe double CoreRT_ArcGISMapServiceSublayerInfo_getEffectiveMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getEffectiveMinScale", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe double CoreRT_ArcGISMapServiceSublayerInfo_getEffectiveMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getExtent", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getFeatureSubtypes", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getFeatureSubtypes(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getFeatureTypes", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getFeatureTypes(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getFields", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getFields(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The enum is returned by value and used as it is. Nothing here checks it, so a numeric
        /// value that has no named member in CoreGeometryType would pass through to callers.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getGeometryType", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreGeometryType CoreRT_ArcGISMapServiceSublayerInfo_getGeometryType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getHasAttachments", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getHasAttachments(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getHasLabels", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getHasLabels(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getHasM", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getHasM(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getHasZ", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getHasZ(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getIsDataVersioned", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getIsDataVersioned(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Counts and ids come back as a 64-bit long and reach callers unchanged, with no
        /// narrowing.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getMaxRecordCount", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe long CoreRT_ArcGISMapServiceSublayerInfo_getMaxRecordCount(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getMaxScale", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe double CoreRT_ArcGISMapServiceSublayerInfo_getMaxScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getMinScale", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe double CoreRT_ArcGISMapServiceSublayerInfo_getMinScale(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getOwnershipBasedAccessControl", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getOwnershipBasedAccessControl(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getParentLayerInfo", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getParentLayerInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getRelationshipInfos", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getRelationshipInfos(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getServiceLayerId", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe long CoreRT_ArcGISMapServiceSublayerInfo_getServiceLayerId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getServiceLayerName", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISMapServiceSublayerInfo_getServiceLayerName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getSublayerInfos", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getSublayerInfos(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getSublayerType", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreArcGISMapServiceSublayerType CoreRT_ArcGISMapServiceSublayerInfo_getSublayerType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getSubtypeField", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISMapServiceSublayerInfo_getSubtypeField(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getSupportsAdvancedQueries", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getSupportsAdvancedQueries(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getSupportsStatistics", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getSupportsStatistics(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getTimeInfo", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getTimeInfo(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getTypeIdFieldName", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISMapServiceSublayerInfo_getTypeIdFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getURL", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISMapServiceSublayerInfo_getURL(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Both JSON-dictionary imports carry the same Obsolete mark as the properties that call
        /// them. The mark's message directs callers to toJSON for the object's full JSON data.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getUnknownJSON", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getUnsupportedJSON", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        [System.ObsoleteAttribute("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getUseStandardizedQueries", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe sbyte CoreRT_ArcGISMapServiceSublayerInfo_getUseStandardizedQueries(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_getVersion", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISMapServiceSublayerInfo_getVersion(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Returns the whole object's JSON as a CoreInteropString, which ToJSON converts to a
        /// managed string with Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll",EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_toJSON", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISMapServiceSublayerInfo_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Static, with no handle parameter, because it creates a new native object rather than
        /// reading an existing one. The LPUTF8Str marshalling sends json as a null-terminated UTF-8
        /// copy, and the result is a raw handle that FromJSON wraps.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISMapServiceSublayerInfo_fromJSON", CallingConvention=CallingConvention.Winapi, ExactSpelling=true)]
        internal static extern unsafe IntPtr CoreRT_ArcGISMapServiceSublayerInfo_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json,  IntPtr * outErrorHandle);

        /// <summary>
        /// Only passes the handle to the base constructor and does no zero check of its own.
        /// PrivateCreateFromHandle does that check before calling it; the Internal factory does
        /// not.
        /// </summary>
        private CoreArcGISMapServiceSublayerInfo(IntPtr handle)
            : base(handle)
        {
        }


        /// <summary>
        /// Passes the caller's error slot straight through to the destroy export and does not read
        /// it afterwards. Inspecting any error is left to the code that supplied the pointer.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Handle is read for the trace before the destroy call, while it still names a live
            // native object, so the log can match this entry to earlier calls on the same handle.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_destroy), Handle);
            // Passing this where the import expects an IntPtr relies on a conversion from the
            // wrapper to its handle, the same conversion the getters use.
            CoreRT_ArcGISMapServiceSublayerInfo_destroy(this, errorInfoHandle);
            // HandleDestroyed closes the trace entry opened above through callId and records that
            // this handle value has been released, instead of logging an ordinary call end.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

 

        /// <summary>
        /// Left empty because this wrapper registers no native callbacks, so there is nothing to
        /// detach when it is disposed.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null and gives any other handle a new wrapper. For example, if the
        /// native fromJSON returns IntPtr.Zero, FromJSON returns null rather than a wrapper around
        /// a zero handle.
        /// </summary>
        internal static CoreArcGISMapServiceSublayerInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreArcGISMapServiceSublayerInfo wrapperObj = null;
            // IntPtr.Zero is the one value treated as no object. Any non-zero value is wrapped
            // without further checking.
            if (handle != System.IntPtr.Zero)
            {
                wrapperObj = new CoreArcGISMapServiceSublayerInfo(handle);
            }

            return wrapperObj;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle with no zero check. A zero handle
        /// therefore produces a wrapper around IntPtr.Zero rather than null, so callers must only
        /// pass handles they know are non-zero.
        /// </summary>
        internal static CoreArcGISMapServiceSublayerInfo PrivateCreateFromHandleInternal_CoreArcGISMapServiceSublayerInfo(IntPtr handle)
        {
            CoreArcGISMapServiceSublayerInfo wrapperObj = new CoreArcGISMapServiceSublayerInfo(handle);
            return wrapperObj;
        }

        /// <summary>
        /// Returns the sublayer's URL string. Each getter in this class follows the steps shown
        /// here, so the step comments below also explain the getters that follow.
        /// </summary>
        public unsafe string URL
        {
            get
            {
                // Deliberately left unassigned. Taking its address with & counts as definite
                // assignment in C#, and the native call is relied on to write the error slot
                // before CheckError reads it.
                IntPtr errorHandle;

                // The trace opens before the native call and records the export name and the
                // current handle. callId ties the later EndNativeCall to this entry.
                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getURL), Handle);

                // The wrapper is passed as the handle, and the returned string is converted in the
                // same expression. The managed string therefore exists before the trace closes or
                // any error is examined.
                string __ret = Interop.ConvertString(CoreRT_ArcGISMapServiceSublayerInfo_getURL(this, &errorHandle));
                // Getters that return values rather than native objects report IntPtr.Zero as the
                // result to the trace, because there is no object handle to log.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned. Without it, the
                // collector could finalize the wrapper and destroy the handle while native code is
                // still using it.
                GC.KeepAlive(this);

                // Runs after the trace is closed, so the log entry is complete even when the slot
                // reports an error. new GCHandle() is the default, unallocated handle value.
                Interop.CheckError(errorHandle, true, new GCHandle());

                // The converted value is returned only after CheckError has run on the error slot.
                return __ret;
            }
        }

        /// <summary>
        /// Reads the attribution text with the same steps as URL. The native string is converted
        /// before the error check.
        /// </summary>
        public unsafe string Attribution
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getAttribution), Handle);

                string __ret = Interop.ConvertString(CoreRT_ArcGISMapServiceSublayerInfo_getAttribution(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// The flag arrives as a signed byte and is compared with zero. For example, a native 0
        /// gives false and a native 1 gives true.
        /// </summary>
        public unsafe bool CanModifyLayer
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getCanModifyLayer), Handle);

                // The comparison is applied directly to the native return, so the raw byte is
                // never stored or logged; the trace only receives IntPtr.Zero.
                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getCanModifyLayer(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Same signed-byte-to-bool mapping as CanModifyLayer, read through its own native export
        /// on each access.
        /// </summary>
        public unsafe bool CanScaleSymbols
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getCanScaleSymbols), Handle);

                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getCanScaleSymbols(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// The first of the getters that return another native object. The raw handle is passed to
        /// EndNativeCall so the trace records which object came back, and it is then wrapped by
        /// CoreMapServiceCapabilities.PrivateCreateFromHandle.
        /// </summary>
        public unsafe CoreMapServiceCapabilities Capabilities
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getCapabilities), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getCapabilities(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                // Wrapping happens before CheckError. A handle returned together with an error is
                // therefore already inside a wrapper when the check runs.
                var __ret = CoreMapServiceCapabilities.PrivateCreateFromHandle(__ret_native);
                // Coming after the wrap, KeepAlive holds this wrapper alive through both the
                // native call and the conversion of its result.
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Wraps the returned handle as a CoreElement. What a zero handle becomes is decided by
        /// CoreElement.PrivateCreateFromHandle, not by this class.
        /// </summary>
        public unsafe CoreElement DefaultSubtypeCode
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getDefaultSubtypeCode), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getDefaultSubtypeCode(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreElement.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Read as a signed byte like the other flags: zero becomes false, and any non-zero value
        /// becomes true.
        /// </summary>
        public unsafe bool DefaultVisibility
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getDefaultVisibility), Handle);

                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getDefaultVisibility(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns the definition expression as a managed string, converted from the native string
        /// before the error check.
        /// </summary>
        public unsafe string DefinitionExpression
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getDefinitionExpression), Handle);

                string __ret = Interop.ConvertString(CoreRT_ArcGISMapServiceSublayerInfo_getDefinitionExpression(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns the description text through the same string path as URL.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getDescription), Handle);

                string __ret = Interop.ConvertString(CoreRT_ArcGISMapServiceSublayerInfo_getDescription(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns a CoreArcadeExpression wrapper. DisplayFieldName below returns a plain string
        /// instead; the two are read through separate native exports, and neither is derived from
        /// the other here.
        /// </summary>
        public unsafe CoreArcadeExpression DisplayFieldExpression
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getDisplayFieldExpression), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getDisplayFieldExpression(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreArcadeExpression.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns the display field name as a string through its own export, independent of
        /// DisplayFieldExpression.
        /// </summary>
        public unsafe string DisplayFieldName
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getDisplayFieldName), Handle);

                string __ret = Interop.ConvertString(CoreRT_ArcGISMapServiceSublayerInfo_getDisplayFieldName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Wraps the returned native drawing object with CoreDrawingInfo.PrivateCreateFromHandle.
        /// The raw handle is logged before it is wrapped.
        /// </summary>
        public unsafe CoreDrawingInfo DrawingInfo
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getDrawingInfo), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getDrawingInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreDrawingInfo.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Read through its own export, separate from getMaxScale. This class derives neither value
        /// from the other, and each access makes a fresh native call.
        /// </summary>
        public unsafe double EffectiveMaxScale
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getEffectiveMaxScale), Handle);

                double __ret = CoreRT_ArcGISMapServiceSublayerInfo_getEffectiveMaxScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Counterpart of EffectiveMaxScale, also returned unchanged from its own native export.
        /// </summary>
        public unsafe double EffectiveMinScale
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getEffectiveMinScale), Handle);

                double __ret = CoreRT_ArcGISMapServiceSublayerInfo_getEffectiveMinScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Wraps the returned handle as a CoreEnvelope. The raw handle is logged before wrapping,
        /// and the error check comes after.
        /// </summary>
        public unsafe CoreEnvelope Extent
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getExtent), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreEnvelope.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// The native collection comes back as an untyped CoreArray. This class does not fix its
        /// element type, so callers must know what the array holds.
        /// </summary>
        public unsafe CoreArray FeatureSubtypes
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getFeatureSubtypes), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getFeatureSubtypes(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreArray.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Also returned as an untyped CoreArray, through its own export.
        /// </summary>
        public unsafe CoreArray FeatureTypes
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getFeatureTypes), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getFeatureTypes(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreArray.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Field definitions come back as a CoreArray through the same handle-wrapping steps as
        /// FeatureSubtypes.
        /// </summary>
        public unsafe CoreArray Fields
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getFields), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getFields(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreArray.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// The enum is taken straight from the native return, and the trace receives IntPtr.Zero
        /// because no handle is involved.
        /// </summary>
        public unsafe CoreGeometryType GeometryType
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getGeometryType), Handle);

                CoreGeometryType __ret = CoreRT_ArcGISMapServiceSublayerInfo_getGeometryType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Flag read as a signed byte and compared with zero.
        /// </summary>
        public unsafe bool HasAttachments
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getHasAttachments), Handle);

                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getHasAttachments(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Flag read as a signed byte and compared with zero, like HasAttachments.
        /// </summary>
        public unsafe bool HasLabels
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getHasLabels), Handle);

                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getHasLabels(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Each of HasM and HasZ is read through its own export. Nothing here ties one to the other
        /// or to GeometryType.
        /// </summary>
        public unsafe bool HasM
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getHasM), Handle);

                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getHasM(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Same byte-to-bool mapping as HasM, read independently.
        /// </summary>
        public unsafe bool HasZ
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getHasZ), Handle);

                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getHasZ(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Flag read as a signed byte and compared with zero.
        /// </summary>
        public unsafe bool IsDataVersioned
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getIsDataVersioned), Handle);

                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getIsDataVersioned(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returned as a long exactly as the native side gives it. No special meaning for zero or
        /// negative values is applied here.
        /// </summary>
        public unsafe long MaxRecordCount
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getMaxRecordCount), Handle);

                long __ret = CoreRT_ArcGISMapServiceSublayerInfo_getMaxRecordCount(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Raw scale from its own export, distinct from EffectiveMaxScale and returned unchanged.
        /// </summary>
        public unsafe double MaxScale
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getMaxScale), Handle);

                double __ret = CoreRT_ArcGISMapServiceSublayerInfo_getMaxScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Raw scale from its own export, distinct from EffectiveMinScale and returned unchanged.
        /// </summary>
        public unsafe double MinScale
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getMinScale), Handle);

                double __ret = CoreRT_ArcGISMapServiceSublayerInfo_getMinScale(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Wraps the returned handle with
        /// CoreOwnershipBasedAccessControlInfo.PrivateCreateFromHandle. How that type handles a
        /// zero handle is up to that type.
        /// </summary>
        public unsafe CoreOwnershipBasedAccessControlInfo OwnershipBasedAccessControl
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getOwnershipBasedAccessControl), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getOwnershipBasedAccessControl(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreOwnershipBasedAccessControlInfo.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns a CoreIdInfo wrapper for the parent, not a CoreArcGISMapServiceSublayerInfo, so
        /// the parent's full info is not reachable through this property.
        /// </summary>
        public unsafe CoreIdInfo ParentLayerInfo
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getParentLayerInfo), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getParentLayerInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreIdInfo.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns a CoreArray from the native side, wrapped through the same steps as Fields.
        /// </summary>
        public unsafe CoreArray RelationshipInfos
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getRelationshipInfos), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getRelationshipInfos(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreArray.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returned as a long without conversion, logged to the trace as a plain value call.
        /// </summary>
        public unsafe long ServiceLayerId
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getServiceLayerId), Handle);

                long __ret = CoreRT_ArcGISMapServiceSublayerInfo_getServiceLayerId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns the layer name string, converted before the error check like the other string
        /// getters.
        /// </summary>
        public unsafe string ServiceLayerName
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getServiceLayerName), Handle);

                string __ret = Interop.ConvertString(CoreRT_ArcGISMapServiceSublayerInfo_getServiceLayerName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns the child entries as a CoreArray. Nothing in this class caches results, so each
        /// read goes back to the native export and wraps what it returns.
        /// </summary>
        public unsafe CoreArray SublayerInfos
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getSublayerInfos), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getSublayerInfos(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreArray.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Enum used as returned, with no check that the value is a named member of
        /// CoreArcGISMapServiceSublayerType.
        /// </summary>
        public unsafe CoreArcGISMapServiceSublayerType SublayerType
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getSublayerType), Handle);

                CoreArcGISMapServiceSublayerType __ret = CoreRT_ArcGISMapServiceSublayerInfo_getSublayerType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns the subtype field name string through the same path as URL.
        /// </summary>
        public unsafe string SubtypeField
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getSubtypeField), Handle);

                string __ret = Interop.ConvertString(CoreRT_ArcGISMapServiceSublayerInfo_getSubtypeField(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Flag read as a signed byte and compared with zero.
        /// </summary>
        public unsafe bool SupportsAdvancedQueries
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getSupportsAdvancedQueries), Handle);

                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getSupportsAdvancedQueries(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Flag read as a signed byte and compared with zero.
        /// </summary>
        public unsafe bool SupportsStatistics
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getSupportsStatistics), Handle);

                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getSupportsStatistics(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Wraps the returned handle with CoreLayerTimeInfo.PrivateCreateFromHandle after logging
        /// the raw handle.
        /// </summary>
        public unsafe CoreLayerTimeInfo TimeInfo
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getTimeInfo), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getTimeInfo(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreLayerTimeInfo.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns the type-id field name string through the same path as URL.
        /// </summary>
        public unsafe string TypeIdFieldName
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getTypeIdFieldName), Handle);

                string __ret = Interop.ConvertString(CoreRT_ArcGISMapServiceSublayerInfo_getTypeIdFieldName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Marked Obsolete without the error flag, so any use compiles with a warning that points
        /// to ToJSON. The getter itself still works like the others and returns a CoreDictionary
        /// wrapper.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getUnknownJSON), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreDictionary.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Carries the same Obsolete warning as UnknownJSON and reads a separate dictionary through
        /// its own export.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getUnsupportedJSON), Handle);

                IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
                var __ret = CoreDictionary.PrivateCreateFromHandle(__ret_native);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Flag read as a signed byte and compared with zero.
        /// </summary>
        public unsafe bool UseStandardizedQueries
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getUseStandardizedQueries), Handle);

                bool __ret = CoreRT_ArcGISMapServiceSublayerInfo_getUseStandardizedQueries(this, &errorHandle) !=0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Returns the version string from the native object, converted before the error check.
        /// </summary>
        public unsafe string Version
        {
            get
            {
                IntPtr errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_getVersion), Handle);

                string __ret = Interop.ConvertString(CoreRT_ArcGISMapServiceSublayerInfo_getVersion(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle, true, new GCHandle());

                return __ret;
            }
        }

        /// <summary>
        /// Static factory that builds a new native object from JSON text. A zero handle from the
        /// native side becomes null through PrivateCreateFromHandle, and CheckError then inspects
        /// the error slot.
        /// </summary>
        public static unsafe CoreArcGISMapServiceSublayerInfo FromJSON(string json)
        {
            IntPtr errorHandle;

            // No instance exists yet, so the trace opens with IntPtr.Zero in place of a handle.
            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_fromJSON), IntPtr.Zero);

            // json passes through Interop.PassStringToCore before the marshaller turns the result
            // into UTF-8 for the native call.
            IntPtr __ret_native = CoreRT_ArcGISMapServiceSublayerInfo_fromJSON(Interop.PassStringToCore(json), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __ret_native, errorHandle);
            // There is no GC.KeepAlive in this method because no existing wrapper takes part in
            // the call.
            var __ret = CoreArcGISMapServiceSublayerInfo.PrivateCreateFromHandle(__ret_native);

            // The wrapper, or null, is created before the check, in the same order the instance
            // getters use.
            Interop.CheckError(errorHandle, true, new GCHandle());

            return __ret;
        }

        /// <summary>
        /// Serializes the current native object to a JSON string, the counterpart of FromJSON. The
        /// Obsolete dictionary properties point callers here.
        /// </summary>
        public unsafe string ToJSON()
        {
            IntPtr errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ArcGISMapServiceSublayerInfo_toJSON), Handle);

            string __ret = Interop.ConvertString(CoreRT_ArcGISMapServiceSublayerInfo_toJSON(this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Keeps this wrapper alive until the native serialization has returned, for the same
            // reason as in the getters.
            GC.KeepAlive(this);

            Interop.CheckError(errorHandle, true, new GCHandle());

            return __ret;
        }

    }
}
