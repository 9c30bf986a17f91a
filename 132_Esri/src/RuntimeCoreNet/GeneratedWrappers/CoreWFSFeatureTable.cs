/*
 * Wraps a native WFS feature table handle and exposes its properties and population calls through
 * P/Invoke into the runtime core library. Every accessor follows the same sequence: open a trace
 * entry, call the native export with a pointer that receives an error handle, close the trace,
 * keep the managed objects alive, then check the error. Handle-typed results are wrapped through
 * the matching PrivateCreateFromHandle before the error check. The two PopulateFromService
 * overloads return a CoreTask and root this table with a GCHandle until that task raises
 * Completed. The public constructors first run the private constructor with a zero handle, then
 * create the native object, set its handle and register it.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Ogc;

// WARNING: This file is generated using a source code template!

namespace RuntimeCoreNet.GeneratedWrappers
{
/// <summary>Evaluate SQL queries and filter feature data on OGC WFS.</summary>
/// <doc_file_name>Esri.ArcGISRuntime.xml</doc_file_name>
internal sealed class CoreWFSFeatureTable : CoreFeatureTable
    {
        #region Properties

        /// <summary>
        /// Read-only. The native export returns a CoreInteropString, which Interop.ConvertString
        /// turns into a managed string before the error is checked.
        /// </summary>
        public unsafe string URL
        {
            get
            {
                // The returned callId pairs this BeginNativeCall with the EndNativeCall below, so
                // both trace entries describe the same native call.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_getURL",this.Handle);
                nint __errorInfoHandle;
                string __result = Interop.ConvertString(CoreRT_WFSFeatureTable_getURL((nint)this, &__errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                // Once (nint)this has been evaluated, nothing else references the wrapper, so it
                // could be collected while native code still uses its handle. KeepAlive keeps the
                // wrapper reachable until the native call has returned.
                GC.KeepAlive(this);
                // The error is checked only after the trace has been closed and the wrapper kept
                // alive, so both of those steps run whatever the error outcome.
                Interop.CheckError(__errorInfoHandle);
                return __result;
            }
        }

        /// <summary>
        /// Read and written as a CoreOGCAxisOrder enum passed by value, so the trace ends with
        /// IntPtr.Zero instead of a result handle.
        /// </summary>
        public unsafe CoreOGCAxisOrder AxisOrder
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_getAxisOrder",this.Handle);
                nint __errorInfoHandle;
                CoreOGCAxisOrder __result = CoreRT_WFSFeatureTable_getAxisOrder((nint)this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __result;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_setAxisOrder",this.Handle);
                nint __errorInfoHandle;
                CoreRT_WFSFeatureTable_setAxisOrder((nint)this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
            }
        }

        /// <summary>
        /// Same get/set pattern as AxisOrder, using a CoreFeatureRequestMode enum value.
        /// </summary>
        public unsafe CoreFeatureRequestMode FeatureRequestMode
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_getFeatureRequestMode",this.Handle);
                nint __errorInfoHandle;
                CoreFeatureRequestMode __result = CoreRT_WFSFeatureTable_getFeatureRequestMode((nint)this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __result;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_setFeatureRequestMode",this.Handle);
                nint __errorInfoHandle;
                CoreRT_WFSFeatureTable_setFeatureRequestMode((nint)this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
            }
        }

        /// <summary>
        /// A separate native setting from AxisOrder. Each has its own getter and setter export, so
        /// changing one does not go through the other.
        /// </summary>
        public unsafe CoreOGCAxisOrder FilterAxisOrder
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_getFilterAxisOrder",this.Handle);
                nint __errorInfoHandle;
                CoreOGCAxisOrder __result = CoreRT_WFSFeatureTable_getFilterAxisOrder((nint)this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __result;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_setFilterAxisOrder",this.Handle);
                nint __errorInfoHandle;
                CoreRT_WFSFeatureTable_setFilterAxisOrder((nint)this, value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
            }
        }

        /// <summary>
        /// Returns a managed CoreWFSLayerInfo for the native layer info handle. Because
        /// PrivateCreateFromHandle reuses a registered wrapper with the same instance id, repeated
        /// reads can return the same object.
        /// </summary>
        public unsafe CoreWFSLayerInfo LayerInfo
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_getLayerInfo",this.Handle);
                nint __errorInfoHandle;
                var __result = CoreRT_WFSFeatureTable_getLayerInfo((nint)this, &__errorInfoHandle);
                // Handle-returning calls pass __result to EndNativeCall, so the trace records
                // which handle came back.
                InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
                // The handle is wrapped before CheckError. A zero handle gives null, because
                // CoreWFSLayerInfo.PrivateCreateFromHandle returns null for IntPtr.Zero.
                var tmp1 = CoreWFSLayerInfo.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return tmp1;
            }
        }

        /// <summary>
        /// The getter wraps the returned handle as a CoreSpatialReference. The setter hands the
        /// argument's handle to native code.
        /// </summary>
        public unsafe CoreSpatialReference PreferredSpatialReference
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_getPreferredSpatialReference",this.Handle);
                nint __errorInfoHandle;
                var __result = CoreRT_WFSFeatureTable_getPreferredSpatialReference((nint)this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
                var tmp2 = CoreSpatialReference.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return tmp2;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_setPreferredSpatialReference",this.Handle);
                nint __errorInfoHandle;
                CoreRT_WFSFeatureTable_setPreferredSpatialReference((nint)this, (nint)value, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __errorInfoHandle);
                GC.KeepAlive(this);
                // The argument must also stay reachable until the native setter returns, or its
                // handle could be released while native code is reading it.
                GC.KeepAlive(value);
                Interop.CheckError(__errorInfoHandle);
            }
        }

        #endregion // Properties
        #region Methods
        /// <summary>
        /// Starts an asynchronous native population using query parameters, a cache flag and a
        /// vector of output fields. It returns the native task as a CoreTask, or null when native
        /// code returns a zero handle.
        /// </summary>
        public unsafe CoreTask PopulateFromService(CoreQueryParameters parameters, bool clearCache, CoreVector outFields)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_populateFromService",this.Handle);
            // Roots this wrapper so it cannot be collected while the native task is still running.
            // The handle is freed when the task completes, or right away when no task comes back.
            System.Runtime.InteropServices.GCHandle __thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            nint __errorInfoHandle;
            // The bool is sent as an sbyte of 1 or 0 to match the native signature.
            nint __result = CoreRT_WFSFeatureTable_populateFromService((nint)this, (nint)parameters, clearCache ? (sbyte)1 : (sbyte)0, (nint)outFields, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var tmp3 = CoreTask.PrivateCreateFromHandle(__result);
            // Both arguments stay reachable until the native call has returned, because only their
            // handles were passed.
            GC.KeepAlive(parameters);
            GC.KeepAlive(outFields);
            if (tmp3 != null)
            {
                // The delegate is declared as null first so the lambda can refer to itself and
                // unsubscribe when it runs.
                EventHandler completedHandler = null;
                completedHandler = (object o, EventArgs e) =>
                {
                    // Unsubscribing stops the task from holding on to this closure after
                    // completion.
                    tmp3.Completed -= completedHandler;
                    // The lambda captures the same __thisHandle variable as the method body. After
                    // Free, IsAllocated is false, so Free runs at most once through this variable.
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                tmp3.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            // Unlike the property accessors, the error check also receives the pinning handle and
            // a flag.
            Interop.CheckError(__errorInfoHandle, true, __thisHandle);
            return tmp3;
        }

        /// <summary>
        /// Same lifetime handling as the other overload, but the request is given as an XML string.
        /// No argument needs GC.KeepAlive because a managed string is marshalled, not a wrapper
        /// handle.
        /// </summary>
        public unsafe CoreTask PopulateFromService(string xmlRequest, bool clearCache)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_populateFromServiceWithXML",this.Handle);
            System.Runtime.InteropServices.GCHandle __thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            nint __errorInfoHandle;
            // The extern marks xmlRequest as LPUTF8Str, so the string reaches native code UTF-8
            // encoded.
            nint __result = CoreRT_WFSFeatureTable_populateFromServiceWithXML((nint)this, Interop.PassStringToCore(xmlRequest), clearCache ? (sbyte)1 : (sbyte)0, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            var tmp5 = CoreTask.PrivateCreateFromHandle(__result);
            if (tmp5 != null)
            {
                EventHandler completedHandler = null;
                completedHandler = (object o, EventArgs e) =>
                {
                    tmp5.Completed -= completedHandler;
                    if (__thisHandle.IsAllocated)
                    {
                        __thisHandle.Free();
                    }
                };
                tmp5.Completed += completedHandler;
            }
            else if (__thisHandle.IsAllocated)
            {
                __thisHandle.Free();
            }
            Interop.CheckError(__errorInfoHandle, true, __thisHandle);
            return tmp5;
        }

        #endregion // Methods
        #region Constructors and Factories
        /// <summary>
        /// Used by the public constructors to build the base object with IntPtr.Zero before any
        /// native object exists. SetHandle later supplies the real handle.
        /// </summary>
        private CoreWFSFeatureTable(IntPtr handle) : base(handle)
        {
        }

        private CoreWFSFeatureTable(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Returns null for a zero handle. Otherwise it gets the native instance id and returns the
        /// wrapper from FromReferenceTable when that is a CoreWFSFeatureTable, or else builds a new
        /// wrapper with that id.
        /// </summary>
        internal static CoreWFSFeatureTable PrivateCreateFromHandle(IntPtr handle)
        {
            CoreWFSFeatureTable obj = null;
            if (handle != IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);

                obj = FromReferenceTable(handle, instanceId) as CoreWFSFeatureTable;
                if (obj == null)
                {
                    obj = new CoreWFSFeatureTable(handle, instanceId);
                }
            }

            return obj;
        }

        /// <summary>
        /// Builds a wrapper without any reference-table lookup, so the caller must already know
        /// that no wrapper exists for this instance id.
        /// </summary>
        internal static CoreWFSFeatureTable PrivateCreateFromHandleInternal_CoreWFSFeatureTable(IntPtr handle, long instanceId)
        {
            return new CoreWFSFeatureTable(handle, instanceId);
        }
        #endregion // Constructors and Factories
        #region Native Methods

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_WFSFeatureTable_createWithLayerInfo(nint layerInfo, nint* outErrorHandle);

        /// <summary>
        /// Creates a native table from existing layer info. The argument is passed only by handle
        /// and is kept alive until the native call returns.
        /// </summary>
        public unsafe CoreWFSFeatureTable(CoreWFSLayerInfo layerInfo)
            : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_createWithLayerInfo", System.IntPtr.Zero);
            nint __errorInfoHandle;
            nint __result = CoreRT_WFSFeatureTable_createWithLayerInfo((nint)layerInfo, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            GC.KeepAlive(layerInfo);
            // SetHandle runs before the error test so that Dispose below has a handle to release.
            SetHandle(__result);
            // On error, the wrapper is disposed before the error is checked, so a partly created
            // native object is released first.
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle);
            // Registers the new handle under its native instance id so later
            // PrivateCreateFromHandle calls can find this wrapper.
            RegisterInstance(__result);
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        internal static extern unsafe nint CoreRT_WFSFeatureTable_createWithURLAndTableName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string url, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string tableName, nint* outErrorHandle);

        /// <summary>
        /// Creates a native table from a service URL and a table name. Both strings are marshalled
        /// as UTF-8, and the creation, dispose-on-error and registration order matches the
        /// layer-info constructor.
        /// </summary>
        public unsafe CoreWFSFeatureTable(string url, string tableName)
            : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_WFSFeatureTable_createWithURLAndTableName", System.IntPtr.Zero);
            nint __errorInfoHandle;
            nint __result = CoreRT_WFSFeatureTable_createWithURLAndTableName(Interop.PassStringToCore(url), Interop.PassStringToCore(tableName), &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfoHandle);
            SetHandle(__result);
            if (__errorInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle);
            RegisterInstance(__result);
        }

        /// <summary>
        /// Returns a CoreInteropString, which the URL getter converts with Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_WFSFeatureTable_getURL(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreOGCAxisOrder CoreRT_WFSFeatureTable_getAxisOrder(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        internal static extern unsafe nint CoreRT_WFSFeatureTable_populateFromServiceWithXML(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string xmlRequest, sbyte clearCache, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_WFSFeatureTable_setAxisOrder(nint thisHandle, CoreOGCAxisOrder value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreFeatureRequestMode CoreRT_WFSFeatureTable_getFeatureRequestMode(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_WFSFeatureTable_setFeatureRequestMode(nint thisHandle, CoreFeatureRequestMode value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreOGCAxisOrder CoreRT_WFSFeatureTable_getFilterAxisOrder(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_WFSFeatureTable_setFilterAxisOrder(nint thisHandle, CoreOGCAxisOrder value, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_WFSFeatureTable_getLayerInfo(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_WFSFeatureTable_getPreferredSpatialReference(nint thisHandle, nint* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_WFSFeatureTable_setPreferredSpatialReference(nint thisHandle, nint value, nint* outErrorHandle);

        /// <summary>
        /// The bool parameter is declared as sbyte, matching the 1 or 0 that PopulateFromService
        /// passes.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe nint CoreRT_WFSFeatureTable_populateFromService(nint thisHandle, nint parameters, sbyte clearCache, nint outFields, nint* outErrorHandle);
        #endregion // Native Methods
    }
}
