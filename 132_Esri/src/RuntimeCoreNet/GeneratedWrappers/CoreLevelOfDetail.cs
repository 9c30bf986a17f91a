/*
 * Wraps a native level-of-detail object that holds an integer level together with a resolution and
 * a scale. The public constructor has native code create the object from these three values and
 * takes ownership of its handle, while the handle factories wrap objects created elsewhere. The
 * three read-only properties each forward to a native getter, trace the call, keep the wrapper
 * alive and then check the error handle.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Internal;
namespace RuntimeCoreNet.GeneratedWrappers {
    /// An object defining a level of detail for tiled data.
    internal sealed partial class CoreLevelOfDetail : CoreWrapperBase {
        /// <summary>
        /// Starts from a zero handle and adopts the native one only after creation; for example,
        /// new CoreLevelOfDetail(2, 0.5, 1000.0) passes those three numbers unchanged to
        /// CoreRT_LevelOfDetail_createWith.
        /// </summary>
        public unsafe CoreLevelOfDetail(int level, double resolution, double scale) : this(IntPtr.Zero) {
            nint _outErrorInfoHandle = default;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelOfDetail_createWith", default);
            nint _result_native = CoreRT_LevelOfDetail_createWith(level, resolution, scale, &_outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _result_native, _outErrorInfoHandle);
            this.SetHandle(_result_native);
            // On a nonzero error handle the wrapper is disposed before CheckError runs, releasing
            // any handle that was just set.
            if (_outErrorInfoHandle != IntPtr.Zero) {
                this.Dispose();
            }
            Interop.CheckError(_outErrorInfoHandle, true);
        }
        /// <summary>
        /// Numeric arguments and results cross the boundary as plain int and double, so no string
        /// or handle conversion is involved.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_LevelOfDetail_createWith(int level, double resolution, double scale, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_LevelOfDetail_destroy(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial int CoreRT_LevelOfDetail_getLevel(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_LevelOfDetail_getResolution(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_LevelOfDetail_getScale(nint thisHandle, nint* outErrorHandle);
        private CoreLevelOfDetail(nint handle) : base(handle) {
        }
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelOfDetail_destroy", (IntPtr)Handle);
            // Releases the native object, with the call logged before it and the destroyed handle
            // recorded after it.
            CoreRT_LevelOfDetail_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, (IntPtr)Handle);
        }
        protected override void DisposeCallbacks() {
        }
        internal static CoreLevelOfDetail PrivateCreateFromHandle(nint handle) {
            CoreLevelOfDetail _result = null;
            // For example, handle 0 yields null, while any nonzero handle yields a new wrapper
            // that owns it.
            if (handle != IntPtr.Zero) {
                _result = new CoreLevelOfDetail(handle);
            }
            return _result;
        }
        internal static CoreLevelOfDetail PrivateCreateFromHandleInternal_CoreLevelOfDetail(nint handle) {
            // Wraps the handle even when it is zero, skipping the check in
            // PrivateCreateFromHandle.
            return new CoreLevelOfDetail(handle);
        }
        /// The index of the level within its containing tile's full cache.
        public unsafe int Level {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelOfDetail_getLevel", (IntPtr)Handle);
                // The level comes back as a plain value, so EndNativeCall gets default in place of
                // a result handle.
                int _result = CoreRT_LevelOfDetail_getLevel(this, &_outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
                // Keeps the wrapper reachable until the native read has finished, so its handle
                // stays valid for the whole call.
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// This property is used to identify the tile level in the tiling scheme.
        public unsafe double Resolution {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelOfDetail_getResolution", (IntPtr)Handle);
                // Read fresh from the native object on each access rather than cached in the
                // wrapper.
                double _result = CoreRT_LevelOfDetail_getResolution(this, &_outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// This is a value identifying the map scale, relative to the tiling scheme scale, for the called level.
        public unsafe double Scale {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelOfDetail_getScale", (IntPtr)Handle);
                // Like Resolution, fetched from native code on every access, with the error handle
                // checked after the trace is closed.
                double _result = CoreRT_LevelOfDetail_getScale(this, &_outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
    }
}
