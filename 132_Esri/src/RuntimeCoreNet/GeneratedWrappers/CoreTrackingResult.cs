/*
 * Wraps a native tracking-result handle and exposes its values as read-only properties. Each
 * DllImport binds one native function, either a getter for one value or the destroy function.
 * Every property getter passes the handle to its function with an out error handle, keeps the
 * wrapper alive until the call returns, and then hands the error handle to Interop.CheckError
 * before returning the value. Getters that receive a native handle wrap it through the target
 * type's PrivateCreateFromHandle, so they yield null for a zero handle. Instances are built by
 * PrivateCreateFromHandle, and PrivateDestroyHandle releases the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreTrackingResult : CoreWrapperBase
    {
        /// <summary>
        /// Every native function here takes the tracking-result handle first and reports failure
        /// through outErrorHandle, which the managed side checks after the call.
        /// </summary>
        [DllImport("libRuntimeCoreNet")]
        private static extern void CoreRT_TrackingResult_destroy(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern int CoreRT_TrackingResult_getCurrentManeuver(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern int CoreRT_TrackingResult_getCurrentRoutePart(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern CoreDestinationStatus CoreRT_TrackingResult_getDestinationStatus(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern double CoreRT_TrackingResult_getDistanceToDestination(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern double CoreRT_TrackingResult_getDistanceToNextManeuver(IntPtr trackingResult, out IntPtr outErrorHandle);

        /// <summary>
        /// The native function returns a one-byte bool, so I1 is required; default bool marshaling
        /// reads four bytes and could turn stray upper bytes into true.
        /// </summary>
        [DllImport("libRuntimeCoreNet")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool CoreRT_TrackingResult_getIsRouteCalculating(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern double CoreRT_TrackingResult_getMinutesToDestination(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern double CoreRT_TrackingResult_getMinutesToNextManeuver(IntPtr trackingResult, out IntPtr outErrorHandle);

        /// <summary>
        /// Returns a raw native handle rather than a value; the MyLocation getter wraps it, and a
        /// zero handle becomes null.
        /// </summary>
        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_TrackingResult_getMyLocation(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_TrackingResult_getPassedGeometry(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern int CoreRT_TrackingResult_getRemainingDestinations(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_TrackingResult_getRemainingGeometry(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_TrackingResult_getRouteResult(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern IntPtr CoreRT_TrackingResult_getTextGuidanceNotification(IntPtr trackingResult, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet")]
        private static extern CoreTrackingStatus CoreRT_TrackingResult_getTrackingStatus(IntPtr trackingResult, out IntPtr outErrorHandle);

        /// <summary>
        /// Protected, so outside code obtains instances through PrivateCreateFromHandle, which
        /// filters out zero handles.
        /// </summary>
        protected CoreTrackingResult(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Frees the native tracking result through its own destroy function, passing the handle
        /// obtained by casting this and returning any native error through errorInfoHandle.
        /// </summary>
        protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
        {
            CoreRT_TrackingResult_destroy((IntPtr)this, out errorInfoHandle);
        }

        /// <summary>
        /// Left empty because this wrapper registers no callbacks and holds no delegates to
        /// release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null instead of a wrapper when handle is IntPtr.Zero. Callers must therefore
        /// expect null, as the geometry, location, route and guidance getters below do.
        /// </summary>
        internal static CoreTrackingResult PrivateCreateFromHandle(IntPtr handle)
        {
            CoreTrackingResult result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreTrackingResult(handle);
            }
            return result;
        }

        /// <summary>
        /// Every getter follows the same order: call native, keep this alive, check the error, and
        /// return. Moving CheckError before KeepAlive or dropping KeepAlive changes when the
        /// wrapper may be collected.
        /// </summary>
        public int CurrentManeuver
        {
            get
            {
                IntPtr outError;
                int result = CoreRT_TrackingResult_getCurrentManeuver((IntPtr)this, out outError);
                // Keeps the wrapper reachable until the native call has returned, so it cannot be
                // reclaimed while native code still uses the handle.
                GC.KeepAlive(this);
                // Checks the native error only after the call has finished; the result is returned
                // only if CheckError does not throw.
                Interop.CheckError(outError);
                return result;
            }
        }

        public int CurrentRoutePart
        {
            get
            {
                IntPtr outError;
                int result = CoreRT_TrackingResult_getCurrentRoutePart((IntPtr)this, out outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        /// <summary>
        /// The native function returns the enum directly, so no handle wrapping is needed here.
        /// </summary>
        public CoreDestinationStatus DestinationStatus
        {
            get
            {
                IntPtr outError;
                CoreDestinationStatus result = CoreRT_TrackingResult_getDestinationStatus((IntPtr)this, out outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        public double DistanceToDestination
        {
            get
            {
                IntPtr outError;
                double result = CoreRT_TrackingResult_getDistanceToDestination((IntPtr)this, out outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        public double DistanceToNextManeuver
        {
            get
            {
                IntPtr outError;
                double result = CoreRT_TrackingResult_getDistanceToNextManeuver((IntPtr)this, out outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        /// <summary>
        /// Relies on the I1 return marshaling declared on the import so that the one-byte native
        /// bool is read correctly.
        /// </summary>
        public bool IsRouteCalculating
        {
            get
            {
                IntPtr outError;
                bool result = CoreRT_TrackingResult_getIsRouteCalculating((IntPtr)this, out outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        public double MinutesToDestination
        {
            get
            {
                IntPtr outError;
                double result = CoreRT_TrackingResult_getMinutesToDestination((IntPtr)this, out outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        public double MinutesToNextManeuver
        {
            get
            {
                IntPtr outError;
                double result = CoreRT_TrackingResult_getMinutesToNextManeuver((IntPtr)this, out outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        /// <summary>
        /// Wraps the returned handle through CoreLocation.PrivateCreateFromHandle, so this is null
        /// when native returns a zero handle. Each read calls native again and builds a new wrapper
        /// object.
        /// </summary>
        public CoreLocation MyLocation
        {
            get
            {
                IntPtr outError;
                CoreLocation result = CoreLocation.PrivateCreateFromHandle(CoreRT_TrackingResult_getMyLocation((IntPtr)this, out outError));
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        /// <summary>
        /// PassedGeometry and RemainingGeometry each come from their own native call and are
        /// wrapped separately. Either may be null when native returns a zero handle.
        /// </summary>
        public CoreGeometry PassedGeometry
        {
            get
            {
                IntPtr outError;
                CoreGeometry result = CoreGeometry.PrivateCreateFromHandle(CoreRT_TrackingResult_getPassedGeometry((IntPtr)this, out outError));
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        /// <summary>
        /// Returned as the native int, with no range check on the managed side.
        /// </summary>
        public int RemainingDestinations
        {
            get
            {
                IntPtr outError;
                int result = CoreRT_TrackingResult_getRemainingDestinations((IntPtr)this, out outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        public CoreGeometry RemainingGeometry
        {
            get
            {
                IntPtr outError;
                CoreGeometry result = CoreGeometry.PrivateCreateFromHandle(CoreRT_TrackingResult_getRemainingGeometry((IntPtr)this, out outError));
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        /// <summary>
        /// Builds a new CoreRouteResult wrapper on each read, or null for a zero handle.
        /// </summary>
        public CoreRouteResult RouteResult
        {
            get
            {
                IntPtr outError;
                CoreRouteResult result = CoreRouteResult.PrivateCreateFromHandle(CoreRT_TrackingResult_getRouteResult((IntPtr)this, out outError));
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        /// <summary>
        /// Wraps the native guidance notification handle. The result is null when native returns
        /// IntPtr.Zero, so callers must check before use.
        /// </summary>
        public CoreTextGuidanceNotification TextGuidanceNotification
        {
            get
            {
                IntPtr outError;
                CoreTextGuidanceNotification result = CoreTextGuidanceNotification.PrivateCreateFromHandle(CoreRT_TrackingResult_getTextGuidanceNotification((IntPtr)this, out outError));
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

        /// <summary>
        /// Returned directly as the native enum value, with the same error check as the other
        /// getters.
        /// </summary>
        public CoreTrackingStatus TrackingStatus
        {
            get
            {
                IntPtr outError;
                CoreTrackingStatus result = CoreRT_TrackingResult_getTrackingStatus((IntPtr)this, out outError);
                GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
        }

    }
}
