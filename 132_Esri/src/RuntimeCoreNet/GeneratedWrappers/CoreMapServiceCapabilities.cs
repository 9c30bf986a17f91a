/*
 * Exposes a native map service's capability flags to managed code through a handle held by
 * CoreWrapperBase. Each property getter follows the same sequence: it starts a trace entry, calls
 * the native getter with the handle and a pointer to an error slot, ends the trace, keeps the
 * wrapper alive, runs the error check, and finally returns the flag. Instances come only from the
 * two static factories, which wrap a handle already obtained elsewhere. Native cleanup is done by
 * the PrivateDestroyHandle override, which calls the native destroy export.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;
using _NS_ = RuntimeCoreNet.GeneratedWrappers;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreMapServiceCapabilities : CoreWrapperBase
    {
        /// <summary>
        /// The native destroy export frees the object behind thisHandle and reports failure through
        /// outErrorHandle, not through a return value.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceCapabilities_destroy", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_MapServiceCapabilities_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Every capability getter returns an sbyte rather than bool; the properties turn it into a
        /// bool by testing it against zero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceCapabilities_getSupportsData", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_MapServiceCapabilities_getSupportsData(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceCapabilities_getSupportsMap", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_MapServiceCapabilities_getSupportsMap(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceCapabilities_getSupportsQuery", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_MapServiceCapabilities_getSupportsQuery(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceCapabilities_getSupportsTilemap", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_MapServiceCapabilities_getSupportsTilemap(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapServiceCapabilities_getSupportsTilesOnly", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_MapServiceCapabilities_getSupportsTilesOnly(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// This constructor is private, so the factory methods below are the only way to build a
        /// wrapper around a handle.
        /// </summary>
        private CoreMapServiceCapabilities(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The caller's error slot is passed straight to the native call, so this method does no
        /// error checking itself and leaves that to the caller.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The token from BeginNativeCall is kept and passed to HandleDestroyed afterwards,
            // which pairs the destroy trace entry with its start.
            var _PInv_CoreRT_handle_416 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceCapabilities_destroy", Handle);CoreRT_MapServiceCapabilities_destroy((IntPtr)this, errorInfoHandle);
            _NS_.InteropTrace.Log.HandleDestroyed(_PInv_CoreRT_handle_416, Handle);}

        /// <summary>
        /// This type registers no callbacks, so the override has nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle and a new wrapper otherwise; for example, IntPtr.Zero
        /// gives null and any nonzero handle gives an instance that owns it.
        /// </summary>
        internal static CoreMapServiceCapabilities? PrivateCreateFromHandle(IntPtr handle)
        {
            var instance = default(CoreMapServiceCapabilities);
            if (handle != IntPtr.Zero)
            {
                instance = new CoreMapServiceCapabilities(handle);
            }
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this has no zero check, so it wraps whatever handle it
        /// is given, IntPtr.Zero included.
        /// </summary>
        internal static CoreMapServiceCapabilities PrivateCreateFromHandleInternal_CoreMapServiceCapabilities(IntPtr handle)
        {
            return new CoreMapServiceCapabilities(handle);
        }

        /// <summary>
        /// The error slot starts at zero so the check can tell whether the native call wrote an
        /// error into it.
        /// </summary>
        public unsafe bool SupportsData
        {
            get
            {
                var _PInv_CoreRT_getSupportsData_51 = default(IntPtr);
                // The sbyte result becomes true for any nonzero value, so both 1 and -1 read as
                // supported.
                var _PInv_CoreRT_handle_999 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceCapabilities_getSupportsData", Handle);bool _RV_CoreRT_getSupportsData_51 = CoreRT_MapServiceCapabilities_getSupportsData((IntPtr)this, &_PInv_CoreRT_getSupportsData_51) != 0;
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_999, IntPtr.Zero, _PInv_CoreRT_getSupportsData_51);
                // GC.KeepAlive keeps the wrapper reachable until the native call is finished, so
                // it cannot be finalized and its handle destroyed while the call is still running.
                GC.KeepAlive(this);
                // The error check comes after logging and KeepAlive, so the trace entry is always
                // closed before any native error is acted on.
                _NS_.Interop.CheckError(_PInv_CoreRT_getSupportsData_51, true);                
                return _RV_CoreRT_getSupportsData_51;
            }
        }

        /// <summary>
        /// This getter follows the same call, trace, KeepAlive and check sequence as SupportsData,
        /// using its own export.
        /// </summary>
        public unsafe bool SupportsMap
        {
            get
            {
                var _PInv_CoreRT_getSupportsMap_52 = default(IntPtr);
                var _PInv_CoreRT_handle_1000 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceCapabilities_getSupportsMap", Handle);bool _RV_CoreRT_getSupportsMap_52 = CoreRT_MapServiceCapabilities_getSupportsMap((IntPtr)this, &_PInv_CoreRT_getSupportsMap_52) != 0;
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1000, IntPtr.Zero, _PInv_CoreRT_getSupportsMap_52);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getSupportsMap_52, true);                
                return _RV_CoreRT_getSupportsMap_52;
            }
        }

        /// <summary>
        /// Follows the same pattern, and any nonzero sbyte from the native getter counts as true.
        /// </summary>
        public unsafe bool SupportsQuery
        {
            get
            {
                var _PInv_CoreRT_getSupportsQuery_53 = default(IntPtr);
                var _PInv_CoreRT_handle_1001 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceCapabilities_getSupportsQuery", Handle);bool _RV_CoreRT_getSupportsQuery_53 = CoreRT_MapServiceCapabilities_getSupportsQuery((IntPtr)this, &_PInv_CoreRT_getSupportsQuery_53) != 0;
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1001, IntPtr.Zero, _PInv_CoreRT_getSupportsQuery_53);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getSupportsQuery_53, true);                
                return _RV_CoreRT_getSupportsQuery_53;
            }
        }

        /// <summary>
        /// Follows the same pattern as the other flags, reading through
        /// CoreRT_MapServiceCapabilities_getSupportsTilemap.
        /// </summary>
        public unsafe bool SupportsTilemap
        {
            get
            {
                var _PInv_CoreRT_getSupportsTilemap_54 = default(IntPtr);
                var _PInv_CoreRT_handle_1002 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceCapabilities_getSupportsTilemap", Handle);bool _RV_CoreRT_getSupportsTilemap_54 = CoreRT_MapServiceCapabilities_getSupportsTilemap((IntPtr)this, &_PInv_CoreRT_getSupportsTilemap_54) != 0;
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1002, IntPtr.Zero, _PInv_CoreRT_getSupportsTilemap_54);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getSupportsTilemap_54, true);                
                return _RV_CoreRT_getSupportsTilemap_54;
            }
        }

        /// <summary>
        /// This is the last flag and follows the same pattern, reading through
        /// CoreRT_MapServiceLayerIdInfo's sibling export getSupportsTilesOnly.
        /// </summary>
        public unsafe bool SupportsTilesOnly
        {
            get
            {
                var _PInv_CoreRT_getSupportsTilesOnly_55 = default(IntPtr);
                var _PInv_CoreRT_handle_1003 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapServiceCapabilities_getSupportsTilesOnly", Handle);bool _RV_CoreRT_getSupportsTilesOnly_55 = CoreRT_MapServiceCapabilities_getSupportsTilesOnly((IntPtr)this, &_PInv_CoreRT_getSupportsTilesOnly_55) != 0;
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1003, IntPtr.Zero, _PInv_CoreRT_getSupportsTilesOnly_55);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getSupportsTilesOnly_55, true);                
                return _RV_CoreRT_getSupportsTilesOnly_55;
            }
        }
    }
}
#nullable restore
