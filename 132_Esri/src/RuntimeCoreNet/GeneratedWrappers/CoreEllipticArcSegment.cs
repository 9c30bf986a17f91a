/*
 * Wraps a native elliptic arc segment handle. Each getter does the same steps in order: it passes
 * the handle and the address of a local error handle to one exported function, logs the call
 * through InteropTrace, and keeps the wrapper alive past the call. It then hands the error handle
 * to Interop.CheckError. The two static factories build circular arcs natively, either from a
 * centre, a radius and two angles or from three points, and wrap the handle that comes back. A
 * zero handle from a factory gives null. The constructor is private, so instances come only from
 * the two handle-wrapping methods.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The elliptic arc segment, held by the native core.
    /// </summary>
    /// <remarks>
    /// Written from its caller (CoreSegment's factory, which picks the subclass by the native type): the
    /// handle constructors and the factory method, in the shape of its siblings; the arc's getters and
    /// the circular-arc factories its managed segment reads, in the form of CoreSegment's and
    /// CoreLineSegment's; everything else comes from CoreSegment.
    /// </remarks>
    internal sealed class CoreEllipticArcSegment : CoreSegment
    {
        /// <summary>
        /// Every import here takes the segment's raw handle and the address of a local error
        /// handle, which is read after the call returns. The value itself comes back as the return.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_getCenterPoint", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EllipticArcSegment_getCenterPoint(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Angles come back as plain doubles. This wrapper neither converts them nor checks their
        /// range.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_getCentralAngle", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EllipticArcSegment_getCentralAngle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_getEndAngle", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EllipticArcSegment_getEndAngle(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Booleans cross as a signed byte. The getters turn the byte into bool with a nonzero
        /// test.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_getIsCircular", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_EllipticArcSegment_getIsCircular(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_getIsCounterClockwise", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_EllipticArcSegment_getIsCounterClockwise(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_getMinorMajorRatio", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EllipticArcSegment_getMinorMajorRatio(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_getRotationAngle", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EllipticArcSegment_getRotationAngle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_getSemiMajorAxis", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EllipticArcSegment_getSemiMajorAxis(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_getSemiMinorAxis", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EllipticArcSegment_getSemiMinorAxis(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_getStartAngle", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EllipticArcSegment_getStartAngle(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Both factory imports take no this handle. The points and spatial reference cross as raw
        /// handles, and the spatial reference may be IntPtr.Zero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_createCircularEllipticArcWithCenterRadiusAndAngles", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EllipticArcSegment_createCircularEllipticArcWithCenterRadiusAndAngles(IntPtr centerPoint, double radius, double startAngle, double centralAngle, IntPtr spatialReference, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EllipticArcSegment_createCircularEllipticArcWithStartEndAndInteriorPoints", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EllipticArcSegment_createCircularEllipticArcWithStartEndAndInteriorPoints(IntPtr startPoint, IntPtr endPoint, IntPtr interiorPoint, IntPtr spatialReference, IntPtr* outErrorHandle);

        /// <summary>
        /// The handle is handed to CoreSegment unchanged. Being private, the constructor is
        /// reachable only through the two methods below.
        /// </summary>
        private CoreEllipticArcSegment(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Maps a zero handle to null. For example, a factory whose native call returned
        /// IntPtr.Zero yields null rather than a wrapper.
        /// </summary>
        internal static CoreEllipticArcSegment? PrivateCreateFromHandle(nint handle)
        {
            return handle == IntPtr.Zero ? null : new CoreEllipticArcSegment(handle);
        }

        /// <summary>
        /// Wraps the handle with no zero test, so a zero handle still gives a non-null wrapper.
        /// Callers must rule out zero themselves before using it.
        /// </summary>
        internal static CoreEllipticArcSegment? PrivateCreateFromHandleInternal_CoreEllipticArcSegment(nint handle)
        {
            return new CoreEllipticArcSegment(handle);
        }
    
        /// <summary>
        /// The returned point handle is logged by EndNativeCall and then wrapped through
        /// CorePoint.PrivateCreateFromHandle before the error check. The double and bool getters
        /// log IntPtr.Zero in that slot instead.
        /// </summary>
        public unsafe CorePoint CenterPoint
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EllipticArcSegment_getCenterPoint", Handle);
                var _returnValue = CoreRT_EllipticArcSegment_getCenterPoint(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _returnValue, errorHandle);
                var _managedReturnValue = CorePoint.PrivateCreateFromHandle(_returnValue);
                // Keeps this wrapper reachable until the native call has returned, since only its
                // raw handle went across.
                GC.KeepAlive(this);
                // The error check comes last, after the trace is closed, the result wrapped and
                // the wrapper kept alive. Every getter sets throwOnFailure here.
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _managedReturnValue;
            }
        }

        /// <summary>
        /// Like the other double getters, this returns the raw native result unchanged once the
        /// error check has run.
        /// </summary>
        public unsafe double CentralAngle
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EllipticArcSegment_getCentralAngle", Handle);
                var _returnValue = CoreRT_EllipticArcSegment_getCentralAngle(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        public unsafe double EndAngle
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EllipticArcSegment_getEndAngle", Handle);
                var _returnValue = CoreRT_EllipticArcSegment_getEndAngle(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        public unsafe bool IsCircular
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EllipticArcSegment_getIsCircular", Handle);
                // Any nonzero byte reads as true, so 1 and -1 both give true and only 0 gives
                // false.
                var _returnValue = (CoreRT_EllipticArcSegment_getIsCircular(Handle, &errorHandle) != 0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        public unsafe bool IsCounterClockwise
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EllipticArcSegment_getIsCounterClockwise", Handle);
                // Uses the same nonzero test as IsCircular.
                var _returnValue = (CoreRT_EllipticArcSegment_getIsCounterClockwise(Handle, &errorHandle) != 0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        public unsafe double MinorMajorRatio
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EllipticArcSegment_getMinorMajorRatio", Handle);
                var _returnValue = CoreRT_EllipticArcSegment_getMinorMajorRatio(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        public unsafe double RotationAngle
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EllipticArcSegment_getRotationAngle", Handle);
                var _returnValue = CoreRT_EllipticArcSegment_getRotationAngle(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        public unsafe double SemiMajorAxis
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EllipticArcSegment_getSemiMajorAxis", Handle);
                var _returnValue = CoreRT_EllipticArcSegment_getSemiMajorAxis(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        public unsafe double SemiMinorAxis
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EllipticArcSegment_getSemiMinorAxis", Handle);
                var _returnValue = CoreRT_EllipticArcSegment_getSemiMinorAxis(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        public unsafe double StartAngle
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EllipticArcSegment_getStartAngle", Handle);
                var _returnValue = CoreRT_EllipticArcSegment_getStartAngle(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        /// <summary>
        /// Builds a circular arc from a centre point, a radius, a start angle and a central angle.
        /// The point is cast to its handle, and a null spatialReference is sent as IntPtr.Zero.
        /// </summary>
        public static unsafe CoreEllipticArcSegment? CreateCircularEllipticArc(CorePoint centerPoint, double radius, double startAngle, double centralAngle, CoreSpatialReference? spatialReference)
        {
            IntPtr errorHandle;
            // The trace name comes from nameof, so it matches the import. A static call has no
            // this handle, so IntPtr.Zero is logged in its place.
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_EllipticArcSegment_createCircularEllipticArcWithCenterRadiusAndAngles), IntPtr.Zero);
            var result = CoreRT_EllipticArcSegment_createCircularEllipticArcWithCenterRadiusAndAngles((IntPtr)centerPoint, radius, startAngle, centralAngle, spatialReference is null ? IntPtr.Zero : (IntPtr)spatialReference, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            // Wrapped with the zero-checking PrivateCreateFromHandle, so a zero result returns
            // null.
            var csresult = PrivateCreateFromHandle(result);
            // Each argument wrapper is kept reachable until after the native call, since only its
            // raw handle crossed.
            GC.KeepAlive(centerPoint);
            GC.KeepAlive(spatialReference);
            // Unlike the getters, passes no throwOnFailure argument, so the check runs with that
            // parameter's default.
            Interop.CheckError(errorHandle);
            return csresult;
        }

        /// <summary>
        /// Builds a circular arc through a start point, an end point and an interior point. The
        /// three handles go across in that order.
        /// </summary>
        public static unsafe CoreEllipticArcSegment? CreateCircularEllipticArc(CorePoint startPoint, CorePoint endPoint, CorePoint interiorPoint, CoreSpatialReference? spatialReference)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_EllipticArcSegment_createCircularEllipticArcWithStartEndAndInteriorPoints), IntPtr.Zero);
            var result = CoreRT_EllipticArcSegment_createCircularEllipticArcWithStartEndAndInteriorPoints((IntPtr)startPoint, (IntPtr)endPoint, (IntPtr)interiorPoint, spatialReference is null ? IntPtr.Zero : (IntPtr)spatialReference, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorHandle);
            var csresult = PrivateCreateFromHandle(result);
            // All three point wrappers and the spatial reference are kept reachable past the
            // native call, for the same reason as in the other factory.
            GC.KeepAlive(startPoint);
            GC.KeepAlive(endPoint);
            GC.KeepAlive(interiorPoint);
            GC.KeepAlive(spatialReference);
            // Like the first factory, the check runs with throwOnFailure left at its default.
            Interop.CheckError(errorHandle);
            return csresult;
        }
    }
}
