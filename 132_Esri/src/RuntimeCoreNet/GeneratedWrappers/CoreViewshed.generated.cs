/*
 * Wraps a native viewshed analysis object. Per-instance settings (frustum outline visibility,
 * horizontal and vertical angles, minimum and maximum distance) are read and written through calls
 * that pass the instance's Handle. The three colors are handled by static getters and setters that
 * pass no handle at all. Every accessor follows the same order: begin a trace entry, call the
 * native entry point with a pointer to a local error handle, end the trace entry, keep the managed
 * owner reachable, and then pass the error handle to Interop.CheckError. The static constructor
 * notifies the runtime environment before any of this runs.
 */
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Derives from CoreAnalysis, which supplies Handle and the instance-id construction path. The
    /// class is not sealed and its constructors are protected, so outside code gets an instance
    /// only through subclasses or the two factory methods.
    /// </summary>
    internal class CoreViewshed : CoreAnalysis
    {
        /// <summary>
        /// The color imports take only the error pointer and no thisHandle, so these colors are
        /// shared across all viewsheds. The returned nint is a native color handle, which the
        /// caller wraps with CoreColor.PrivateCreateFromHandle.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_getFrustumOutlineColor", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_Viewshed_getFrustumOutlineColor(nint* outErrorHandle);

        /// <summary>
        /// Booleans cross the native boundary as sbyte. The property getter treats any non-zero
        /// byte as true, and the setter sends exactly 1 or 0.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_getFrustumOutlineVisible", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_Viewshed_getFrustumOutlineVisible(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Angles and distances travel as plain doubles with no range check on the managed side;
        /// the only place a rejected value can surface is outErrorHandle.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_getHorizontalAngle", ExactSpelling = true)]
        private static extern unsafe double CoreRT_Viewshed_getHorizontalAngle(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_getMaxDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_Viewshed_getMaxDistance(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_getMinDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_Viewshed_getMinDistance(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_getObstructedColor", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_Viewshed_getObstructedColor(nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_getVerticalAngle", ExactSpelling = true)]
        private static extern unsafe double CoreRT_Viewshed_getVerticalAngle(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_getVisibleColor", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_Viewshed_getVisibleColor(nint* outErrorHandle);

        /// <summary>
        /// Call sites pass a CoreColor where this nint parameter is expected, which compiles only
        /// through an implicit conversion from CoreColor to nint.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_setFrustumOutlineColor", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Viewshed_setFrustumOutlineColor(nint frustumOutlineColor, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_setFrustumOutlineVisible", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Viewshed_setFrustumOutlineVisible(nint thisHandle, sbyte value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_setHorizontalAngle", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Viewshed_setHorizontalAngle(nint thisHandle, double value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_setMaxDistance", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Viewshed_setMaxDistance(nint thisHandle, double value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_setMinDistance", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Viewshed_setMinDistance(nint thisHandle, double value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_setObstructedColor", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Viewshed_setObstructedColor(nint obstructedColor, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_setVerticalAngle", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Viewshed_setVerticalAngle(nint thisHandle, double value, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImportAttribute("RuntimeCoreNet200_8_2.dll")]
        [global::System.Runtime.InteropServices.DllImportAttribute("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Viewshed_setVisibleColor", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Viewshed_setVisibleColor(nint visibleColor, nint* outErrorHandle);

        /// <summary>
        /// Hands the raw handle to CoreAnalysis unchanged; no native call is made here.
        /// </summary>
        protected CoreViewshed(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Also forwards an instance id to the base class.
        /// PrivateCreateFromHandleInternal_CoreViewshed is the path that uses this overload.
        /// </summary>
        protected CoreViewshed(nint handle, long instanceId) : base(handle, instanceId)
        {
        }

        static CoreViewshed()
        {
            // A static constructor runs once, before the first static member access or instance
            // creation. This guarantees the environment hook fires before any native entry point
            // in this class is reached.
            global::Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }


        /// <summary>
        /// Hides the base factory with new. The result from CoreAnalysis.PrivateCreateFromHandle is
        /// downcast with as, so a null result, or a handle that resolves to another analysis type,
        /// yields null instead of throwing.
        /// </summary>
        internal static new CoreViewshed PrivateCreateFromHandle(nint handle)
        {
            return CoreAnalysis.PrivateCreateFromHandle(handle) as CoreViewshed;
        }


        /// <summary>
        /// Always builds a new wrapper for the given handle and id, with no zero-handle check,
        /// unlike the factory above.
        /// </summary>
        internal static CoreViewshed PrivateCreateFromHandleInternal_CoreViewshed(nint handle, long instanceId)
        {
            return new CoreViewshed(handle, instanceId);
        }

        /// <summary>
        /// Reads and writes whether the frustum outline is shown for this instance, converting
        /// between bool and the native sbyte.
        /// </summary>
        public unsafe bool FrustumOutlineVisible
        {
            get
            {
                // Receives the native error status through &errorHandle. The value is inspected
                // only by the trace and by CheckError.
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_getFrustumOutlineVisible", Handle);
                // The comparison with 0 turns the sbyte into a bool. For example, 1 gives true, 0
                // gives false, and a value such as 2 would also give true.
                var __retval = (CoreRT_Viewshed_getFrustumOutlineVisible(Handle, &errorHandle)) != 0;
                // Logs IntPtr.Zero as the result because the return value is a bool, not a native
                // handle. The color getters log their returned handle instead.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has returned, so the GC
                // cannot collect it and release Handle while native code is still using it.
                GC.KeepAlive(this);
                // Runs after tracing and KeepAlive, so the call is logged even when CheckError
                // throws. The value is returned only if no exception was raised.
                Interop.CheckError(errorHandle, true);
                return __retval;
            }
            set
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_setFrustumOutlineVisible", Handle);
                // Maps true to 1 and false to 0 before the call.
                CoreRT_Viewshed_setFrustumOutlineVisible(Handle, (sbyte)((value) ? 1 : 0), &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }


        /// <summary>
        /// Horizontal angle of this instance, passed through as a double with no unit conversion or
        /// clamping in managed code.
        /// </summary>
        public unsafe double HorizontalAngle
        {
            get
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_getHorizontalAngle", Handle);
                var __retval = CoreRT_Viewshed_getHorizontalAngle(Handle, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __retval;
            }
            set
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_setHorizontalAngle", Handle);
                CoreRT_Viewshed_setHorizontalAngle(Handle, value, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }


        /// <summary>
        /// Maximum distance, passed through unchanged. Nothing on the managed side checks it
        /// against MinDistance.
        /// </summary>
        public unsafe double MaxDistance
        {
            get
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_getMaxDistance", Handle);
                var __retval = CoreRT_Viewshed_getMaxDistance(Handle, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __retval;
            }
            set
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_setMaxDistance", Handle);
                CoreRT_Viewshed_setMaxDistance(Handle, value, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }


        /// <summary>
        /// Minimum distance, passed through unchanged. Setting it above MaxDistance is not checked
        /// here; any rejection can come only from the native error handle.
        /// </summary>
        public unsafe double MinDistance
        {
            get
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_getMinDistance", Handle);
                var __retval = CoreRT_Viewshed_getMinDistance(Handle, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __retval;
            }
            set
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_setMinDistance", Handle);
                CoreRT_Viewshed_setMinDistance(Handle, value, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }


        /// <summary>
        /// Vertical angle of this instance, passed through as a double with no unit conversion or
        /// clamping in managed code.
        /// </summary>
        public unsafe double VerticalAngle
        {
            get
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_getVerticalAngle", Handle);
                var __retval = CoreRT_Viewshed_getVerticalAngle(Handle, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return __retval;
            }
            set
            {
                nint errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_setVerticalAngle", Handle);
                CoreRT_Viewshed_setVerticalAngle(Handle, value, &errorHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
            }
        }


        /// <summary>
        /// Static because the frustum outline color is not tied to an instance. IntPtr.Zero stands
        /// in for the traced object handle.
        /// </summary>
        public static unsafe CoreColor GetFrustumOutlineColor()
        {
            CoreColor __retval;
            nint errorHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_getFrustumOutlineColor", System.IntPtr.Zero);
            var __retval_native = CoreRT_Viewshed_getFrustumOutlineColor(&errorHandle);
            // Logs the returned native handle so the trace records which color object came back.
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retval_native, errorHandle);
            // The native handle is wrapped before the error check. If CheckError then throws, the
            // new wrapper is simply never returned.
            __retval = CoreColor.PrivateCreateFromHandle(__retval_native);
            Interop.CheckError(errorHandle, true);
            return __retval;
        }


        /// <summary>
        /// Static read of the obstructed-area color, following the same wrap-then-check order as
        /// GetFrustumOutlineColor.
        /// </summary>
        public static unsafe CoreColor GetObstructedColor()
        {
            CoreColor __retval;
            nint errorHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_getObstructedColor", System.IntPtr.Zero);
            var __retval_native = CoreRT_Viewshed_getObstructedColor(&errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retval_native, errorHandle);
            __retval = CoreColor.PrivateCreateFromHandle(__retval_native);
            Interop.CheckError(errorHandle, true);
            return __retval;
        }


        /// <summary>
        /// Static read of the visible-area color, following the same wrap-then-check order as
        /// GetFrustumOutlineColor.
        /// </summary>
        public static unsafe CoreColor GetVisibleColor()
        {
            CoreColor __retval;
            nint errorHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_getVisibleColor", System.IntPtr.Zero);
            var __retval_native = CoreRT_Viewshed_getVisibleColor(&errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retval_native, errorHandle);
            __retval = CoreColor.PrivateCreateFromHandle(__retval_native);
            Interop.CheckError(errorHandle, true);
            return __retval;
        }


        /// <summary>
        /// Sets the shared frustum outline color. Only the color's nint reaches native code.
        /// </summary>
        public static unsafe void SetFrustumOutlineColor(CoreColor frustumOutlineColor)
        {
            nint errorHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_setFrustumOutlineColor", System.IntPtr.Zero);
            CoreRT_Viewshed_setFrustumOutlineColor(frustumOutlineColor, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the CoreColor wrapper alive until the native setter returns, since native code
            // holds only its raw handle during the call.
            GC.KeepAlive(frustumOutlineColor);
            Interop.CheckError(errorHandle, true);
        }


        /// <summary>
        /// Sets the shared obstructed color; the argument is kept alive across the native call, as
        /// in SetFrustumOutlineColor.
        /// </summary>
        public static unsafe void SetObstructedColor(CoreColor obstructedColor)
        {
            nint errorHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_setObstructedColor", System.IntPtr.Zero);
            CoreRT_Viewshed_setObstructedColor(obstructedColor, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(obstructedColor);
            Interop.CheckError(errorHandle, true);
        }


        /// <summary>
        /// Sets the shared visible color; the argument is kept alive across the native call, as in
        /// SetFrustumOutlineColor.
        /// </summary>
        public static unsafe void SetVisibleColor(CoreColor visibleColor)
        {
            nint errorHandle;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Viewshed_setVisibleColor", System.IntPtr.Zero);
            CoreRT_Viewshed_setVisibleColor(visibleColor, &errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            GC.KeepAlive(visibleColor);
            Interop.CheckError(errorHandle, true);
        }


    }
}
