/*
 * Wraps a native viewshed object that is bound to an element, and exposes that element plus
 * heading, pitch and X/Y/Z offsets through the native entry points declared at the top. Every
 * accessor follows the same sequence: open a trace record, call the entry point with this
 * wrapper's handle, close the trace record, keep the wrapper alive past the call, then pass the
 * native error handle to Interop.CheckError before returning. There are two ways to get a wrapper.
 * The public constructor builds a new native object and registers it. PrivateCreateFromHandle
 * reuses a wrapper already held in the reference table for the same handle and instance id.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreGeoElementViewshed : CoreViewshed
    {
        /// <summary>
        /// Each native entry point reports failure through the trailing out parameter, not through
        /// its return value. ExactSpelling makes the runtime bind to the exact EntryPoint name
        /// without trying suffixed variants.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_createWithGeoElement", ExactSpelling = true)]
        private static extern IntPtr CoreRT_GeoElementViewshed_createWithGeoElement(IntPtr geoElement, double horizontalAngle, double verticalAngle, double minDistance, double maxDistance, double headingOffset, double pitchOffset, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_getGeoElement", ExactSpelling = true)]
        private static extern IntPtr CoreRT_GeoElementViewshed_getGeoElement(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_getHeadingOffset", ExactSpelling = true)]
        private static extern double CoreRT_GeoElementViewshed_getHeadingOffset(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_getOffsetX", ExactSpelling = true)]
        private static extern double CoreRT_GeoElementViewshed_getOffsetX(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_getOffsetY", ExactSpelling = true)]
        private static extern double CoreRT_GeoElementViewshed_getOffsetY(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_getOffsetZ", ExactSpelling = true)]
        private static extern double CoreRT_GeoElementViewshed_getOffsetZ(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_getPitchOffset", ExactSpelling = true)]
        private static extern double CoreRT_GeoElementViewshed_getPitchOffset(IntPtr thisHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// Setters return nothing, so the error handle is their only signal back to managed code.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_setHeadingOffset", ExactSpelling = true)]
        private static extern void CoreRT_GeoElementViewshed_setHeadingOffset(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_setOffsetX", ExactSpelling = true)]
        private static extern void CoreRT_GeoElementViewshed_setOffsetX(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_setOffsetY", ExactSpelling = true)]
        private static extern void CoreRT_GeoElementViewshed_setOffsetY(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_setOffsetZ", ExactSpelling = true)]
        private static extern void CoreRT_GeoElementViewshed_setOffsetZ(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeoElementViewshed_setPitchOffset", ExactSpelling = true)]
        private static extern void CoreRT_GeoElementViewshed_setPitchOffset(IntPtr thisHandle, double value, out IntPtr outErrorHandle);

        /// <summary>
        /// The public constructor calls this with IntPtr.Zero, so the native object can be created
        /// afterwards and attached with SetHandle.
        /// </summary>
        private CoreGeoElementViewshed(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Used when the native object already exists and its instance id is known, so the base
        /// class can tie this wrapper to that id.
        /// </summary>
        private CoreGeoElementViewshed(IntPtr handle, long instanceId)
            : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Maps a native handle to a managed wrapper, reusing the wrapper the reference table
        /// already holds for that native instance when there is one.
        /// </summary>
        internal static CoreGeoElementViewshed? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeoElementViewshed? instance = null;
            // A zero handle means there is no native object, so the result stays null instead of
            // becoming a wrapper.
            if (handle != IntPtr.Zero)
            {
                long instanceId = CoreAnalysis.GetCoreInstanceId(handle);
                // If the table has no entry, or its entry is not a CoreGeoElementViewshed, the
                // as-cast gives null and a new wrapper is built for this handle and id.
                instance = CoreAnalysis.FromReferenceTable(handle, instanceId) as CoreGeoElementViewshed ?? new CoreGeoElementViewshed(handle, instanceId);
            }
            return instance;
        }

        /// <summary>
        /// Builds a wrapper directly, skipping both the zero check and the reference table lookup
        /// that PrivateCreateFromHandle does.
        /// </summary>
        internal static CoreGeoElementViewshed PrivateCreateFromHandleInternal_CoreGeoElementViewshed(IntPtr handle, long instanceId)
        {
            return new CoreGeoElementViewshed(handle, instanceId);
        }

        /// <summary>
        /// Creates the native viewshed from the element and the six view parameters, which reach
        /// the native call in the order declared here.
        /// </summary>
        public CoreGeoElementViewshed(CoreElement geoElement, double horizontalAngle, double verticalAngle, double minDistance, double maxDistance, double headingOffset, double pitchOffset) : this(IntPtr.Zero)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_createWithGeoElement", IntPtr.Zero);
            // The IntPtr cast hands over the element's native handle, not the managed object.
            var _result = CoreRT_GeoElementViewshed_createWithGeoElement((IntPtr)geoElement, horizontalAngle, verticalAngle, minDistance, maxDistance, headingOffset, pitchOffset, out var _outError);
            InteropTrace.Log.EndNativeCall(callId, _result, _outError);
            // Keeps the element reachable until the native call has returned, so the collector
            // cannot reclaim it while native code still uses its handle.
            GC.KeepAlive(geoElement);
            // The handle is attached before the error check so that Dispose below has something to
            // release when creation failed.
            SetHandle(_result);
            if (_outError != IntPtr.Zero)
            {
                Dispose();
            }
            
            // Runs after the disposal, so any error is reported only once the partly created
            // object has been cleaned up.
            Interop.CheckError(_outError);

            // Registration comes after SetHandle and the error check, so it sees the final handle
            // of a creation that got past the check.
            RegisterInstance(_result);
        }

        /// <summary>
        /// The returned element handle is passed to the trace log, because it names a native
        /// object, and is then wrapped through CoreElement.PrivateCreateFromHandle before the error
        /// is checked.
        /// </summary>
        public CoreElement GeoElement
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_getGeoElement", Handle);
                var _result = CoreRT_GeoElementViewshed_getGeoElement((IntPtr)this, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, _result, _outErrorInfo);
                var _returnValue = CoreElement.PrivateCreateFromHandle(_result);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _returnValue;
            }
        }

        /// <summary>
        /// Reads and writes go straight to the native object on each access; this wrapper caches no
        /// value.
        /// </summary>
        public double HeadingOffset
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_getHeadingOffset", Handle);
                var _result = CoreRT_GeoElementViewshed_getHeadingOffset((IntPtr)this, out var _outErrorInfo);
                // A double result is not a handle, so the trace log gets IntPtr.Zero in place of
                // the result.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _result;
            }

            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_setHeadingOffset", Handle);
                CoreRT_GeoElementViewshed_setHeadingOffset((IntPtr)this, value, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
            }
        }

        /// <summary>
        /// OffsetX, OffsetY and OffsetZ each have their own pair of entry points, so changing all
        /// three takes three separate native calls.
        /// </summary>
        public double OffsetX
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_getOffsetX", Handle);
                var _result = CoreRT_GeoElementViewshed_getOffsetX((IntPtr)this, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _result;
            }

            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_setOffsetX", Handle);
                CoreRT_GeoElementViewshed_setOffsetX((IntPtr)this, value, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
            }
        }

        public double OffsetY
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_getOffsetY", Handle);
                var _result = CoreRT_GeoElementViewshed_getOffsetY((IntPtr)this, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _result;
            }

            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_setOffsetY", Handle);
                CoreRT_GeoElementViewshed_setOffsetY((IntPtr)this, value, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
            }
        }

        public double OffsetZ
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_getOffsetZ", Handle);
                var _result = CoreRT_GeoElementViewshed_getOffsetZ((IntPtr)this, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _result;
            }

            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_setOffsetZ", Handle);
                CoreRT_GeoElementViewshed_setOffsetZ((IntPtr)this, value, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
            }
        }

        /// <summary>
        /// The setter does no range check of its own; the value is passed to native code exactly as
        /// given.
        /// </summary>
        public double PitchOffset
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_getPitchOffset", Handle);
                var _result = CoreRT_GeoElementViewshed_getPitchOffset((IntPtr)this, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _result;
            }

            set
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoElementViewshed_setPitchOffset", Handle);
                CoreRT_GeoElementViewshed_setPitchOffset((IntPtr)this, value, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
            }
        }
    }
}
