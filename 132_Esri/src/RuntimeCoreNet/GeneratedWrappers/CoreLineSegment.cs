/*
 * Wraps a native line segment. Each constructor asks native code to build a segment from two
 * points or from x/y coordinates (optionally with z), with or without a spatial reference. Every
 * constructor first chains to the private handle constructor with IntPtr.Zero, then adopts the
 * handle that native creation returns. If native code reports an error, the half-built wrapper is
 * disposed before the error is checked. CreateLineAtAngleFromStartPoint instead builds a segment
 * from a start point, an angle and a length, and wraps the result through PrivateCreateFromHandle.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed and without an instance-id constructor; its factory constructs the wrapper directly
    /// instead of going through the CoreSegment factory.
    /// </summary>
    internal sealed class CoreLineSegment : CoreSegment
    {
        private CoreLineSegment(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so a native call that produced no segment yields null
        /// rather than a wrapper around IntPtr.Zero.
        /// </summary>
        internal static new CoreLineSegment PrivateCreateFromHandle(IntPtr handle)
        {
            var result = default(CoreLineSegment);

            if (handle != IntPtr.Zero)
            {
                result = new CoreLineSegment(handle);
            }

            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this does not check for a zero handle.
        /// </summary>
        internal static CoreLineSegment PrivateCreateFromHandleInternal_CoreLineSegment(IntPtr handle)
        {
            return new CoreLineSegment(handle);
        }

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSegment_create", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern IntPtr CoreRT_LineSegment_create(IntPtr startPoint, IntPtr endPoint, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSegment_createLineAtAngleFromStartPoint", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern IntPtr CoreRT_LineSegment_createLineAtAngleFromStartPoint(IntPtr startPoint, double angleRadians, double length, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSegment_createWithSpatialReference", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern IntPtr CoreRT_LineSegment_createWithSpatialReference(IntPtr startPoint, IntPtr endPoint, IntPtr spatialReference, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSegment_createWithXY", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern IntPtr CoreRT_LineSegment_createWithXY(double xStart, double yStart, double xEnd, double yEnd, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSegment_createWithXYSpatialReference", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern IntPtr CoreRT_LineSegment_createWithXYSpatialReference(double xStart, double yStart, double xEnd, double yEnd, IntPtr spatialReference, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSegment_createWithXYZ", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern IntPtr CoreRT_LineSegment_createWithXYZ(double xStart, double yStart, double zStart, double xEnd, double yEnd, double zEnd, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, EntryPoint = "CoreRT_LineSegment_createWithXYZSpatialReference", ExactSpelling = true)]
        [LibraryImport(Interop.Dll)]
        private static unsafe extern IntPtr CoreRT_LineSegment_createWithXYZSpatialReference(double xStart, double yStart, double zStart, double xEnd, double yEnd, double zEnd, IntPtr spatialReference, IntPtr* outErrorHandle);

        /// <summary>
        /// Runs the environment hook once, before any member of this type is first used.
        /// </summary>
        static CoreLineSegment()
        {
            global::Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }

        /// <summary>
        /// The handles of both CorePoint wrappers are passed to native code, and both points are
        /// kept alive until it returns, so neither can be finalized mid-call.
        /// </summary>
        public unsafe CoreLineSegment(CorePoint startPoint, CorePoint endPoint)
            : this(IntPtr.Zero)
        {
            IntPtr result;
            IntPtr exception;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSegment_create), IntPtr.Zero);
            result = CoreRT_LineSegment_create((IntPtr)startPoint, (IntPtr)endPoint, &exception);
            InteropTrace.Log.EndNativeCall(callId, result, exception);
            GC.KeepAlive(startPoint);
            GC.KeepAlive(endPoint);
            // SetHandle runs before the error test, so on failure Dispose acts on whatever handle
            // native code returned.
            SetHandle(result);

            // A non-zero exception handle means creation failed. The wrapper is disposed so it
            // does not keep a half-made native object, and CheckError then reports the failure to
            // the caller.
            if (exception != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(exception);
        }

        /// <summary>
        /// The result is wrapped before the error is checked; a zero handle from native code
        /// becomes null. The angle is given in radians, so a quarter turn is Math.PI / 2.
        /// </summary>
        public static unsafe CoreLineSegment CreateLineAtAngleFromStartPoint(CorePoint startPoint, double angleRadians, double length)
        {
            IntPtr exception;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSegment_createLineAtAngleFromStartPoint), IntPtr.Zero);
            var result = CoreRT_LineSegment_createLineAtAngleFromStartPoint((IntPtr)startPoint, angleRadians, length, &exception);
            InteropTrace.Log.EndNativeCall(callId, result, exception);
            var csresult = CoreLineSegment.PrivateCreateFromHandle(result);
            GC.KeepAlive(startPoint);
            Interop.CheckError(exception);
            return csresult;
        }

        /// <summary>
        /// Same flow as the two-point constructor, with the spatial reference's handle also passed
        /// and kept alive through the call.
        /// </summary>
        public unsafe CoreLineSegment(CorePoint startPoint, CorePoint endPoint, CoreSpatialReference spatialReference)
            : this(IntPtr.Zero)
        {
            IntPtr result;
            IntPtr exception;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSegment_createWithSpatialReference), IntPtr.Zero);
            result = CoreRT_LineSegment_createWithSpatialReference((IntPtr)startPoint, (IntPtr)endPoint, (IntPtr)spatialReference, &exception);
            InteropTrace.Log.EndNativeCall(callId, result, exception);
            GC.KeepAlive(startPoint);
            GC.KeepAlive(endPoint);
            GC.KeepAlive(spatialReference);
            SetHandle(result);

            if (exception != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(exception);
        }

        /// <summary>
        /// The coordinates are plain doubles, so nothing needs KeepAlive. For example, (0, 0, 3, 4)
        /// asks native code for a segment from (0, 0) to (3, 4).
        /// </summary>
        public unsafe CoreLineSegment(double xStart, double yStart, double xEnd, double yEnd)
            : this(IntPtr.Zero)
        {
            IntPtr result;
            IntPtr exception;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSegment_createWithXY), IntPtr.Zero);
            result = CoreRT_LineSegment_createWithXY(xStart, yStart, xEnd, yEnd, &exception);
            InteropTrace.Log.EndNativeCall(callId, result, exception);
            SetHandle(result);

            if (exception != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(exception);
        }

        /// <summary>
        /// The spatial reference is the only managed wrapper here, so it alone is kept alive across
        /// the native call.
        /// </summary>
        public unsafe CoreLineSegment(double xStart, double yStart, double xEnd, double yEnd, CoreSpatialReference spatialReference)
            : this(IntPtr.Zero)
        {
            IntPtr result;
            IntPtr exception;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSegment_createWithXYSpatialReference), IntPtr.Zero);
            result = CoreRT_LineSegment_createWithXYSpatialReference(xStart, yStart, xEnd, yEnd, (IntPtr)spatialReference, &exception);
            InteropTrace.Log.EndNativeCall(callId, result, exception);
            GC.KeepAlive(spatialReference);
            SetHandle(result);

            if (exception != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(exception);
        }

        /// <summary>
        /// The 3D form carries a z value with each endpoint. For example, (0, 0, 1, 3, 4, 1) asks
        /// for a segment from (0, 0, 1) to (3, 4, 1).
        /// </summary>
        public unsafe CoreLineSegment(double xStart, double yStart, double zStart, double xEnd, double yEnd, double zEnd)
            : this(IntPtr.Zero)
        {
            IntPtr result;
            IntPtr exception;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSegment_createWithXYZ), IntPtr.Zero);
            result = CoreRT_LineSegment_createWithXYZ(xStart, yStart, zStart, xEnd, yEnd, zEnd, &exception);
            InteropTrace.Log.EndNativeCall(callId, result, exception);
            SetHandle(result);

            if (exception != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(exception);
        }

        /// <summary>
        /// Combines 3D coordinates with a spatial reference, using the same adopt,
        /// dispose-on-error, then check order as the other constructors.
        /// </summary>
        public unsafe CoreLineSegment(double xStart, double yStart, double zStart, double xEnd, double yEnd, double zEnd, CoreSpatialReference spatialReference)
            : this(IntPtr.Zero)
        {
            IntPtr result;
            IntPtr exception;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LineSegment_createWithXYZSpatialReference), IntPtr.Zero);
            result = CoreRT_LineSegment_createWithXYZSpatialReference(xStart, yStart, zStart, xEnd, yEnd, zEnd, (IntPtr)spatialReference, &exception);
            InteropTrace.Log.EndNativeCall(callId, result, exception);
            GC.KeepAlive(spatialReference);
            SetHandle(result);

            if (exception != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(exception);
        }
    }
}
