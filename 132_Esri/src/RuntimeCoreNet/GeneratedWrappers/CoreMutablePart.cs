/*
 * Wraps a native mutable geometry part, a sequence of points and segments, behind a handle held by
 * CoreWrapperBase. The native object is created by the public constructor, or adopted through
 * PrivateCreateFromHandle or its Internal variant, and released through PrivateDestroyHandle. Each
 * public member follows the same order: open a trace entry, call the LibraryImport entry point
 * with an error out-pointer, close the trace entry, keep the wrappers alive with GC.KeepAlive,
 * then pass the error handle to Interop.CheckError. Points, segments and spatial references that
 * come back as raw handles are wrapped by their own PrivateCreateFromHandle factories before the
 * error check runs.
 */
#nullable enable

using System;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreMutablePart : CoreWrapperBase
    {
        /// <summary>
        /// Only adopts an existing handle and makes no native call; the public constructor chains
        /// here with a zero handle and assigns the real one later with SetHandle.
        /// </summary>
        private CoreMutablePart(nint handle) : base(handle) { }

        /// <summary>
        /// Releases the native part when the base class tears down the handle. The caller's
        /// error-info pointer is passed straight to the native destroy call, so any failure is
        /// reported through that pointer rather than checked here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // The call id from BeginNativeCall is passed on to HandleDestroyed, so the trace can
            // link the destroy request to the handle it freed.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_destroy", this.Handle);
            CoreRT_MutablePart_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// Left empty, so disposing does nothing beyond what the base class and
        /// PrivateDestroyHandle do.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Turns a zero handle into null instead of a wrapper. This is what makes the nullable
        /// return types of EndPoint, StartPoint, GetPoint and the other accessors possible: a
        /// native call that returns no object gives null to the caller.
        /// </summary>
        internal static CoreMutablePart? PrivateCreateFromHandle(nint handle)
        {
            CoreMutablePart? instance = null;
            if (handle != nint.Zero)
            {
                instance = new CoreMutablePart(handle);
            }
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and wraps whatever handle it
        /// is given, so a zero handle produces a non-null wrapper around a zero handle.
        /// </summary>
        internal static CoreMutablePart PrivateCreateFromHandleInternal_CoreMutablePart(nint handle)
        {
            return new CoreMutablePart(handle);
        }

        /// <summary>
        /// Creates a new empty native part bound to the given spatial reference. The call
        /// `this(System.IntPtr.Zero)` builds the wrapper with no handle first, so the object exists
        /// before the native call and can be disposed if that call reports an error.
        /// </summary>
        public unsafe CoreMutablePart(CoreSpatialReference? spatialReference) : this(System.IntPtr.Zero)
        {
            nint outErrorHandle;
            // There is no handle yet, so the trace entry is opened against a zero handle; the
            // native result is handed to EndNativeCall below instead.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_createWithSpatialReference", System.IntPtr.Zero);
            // The wrapper arguments are passed where the import expects nint, relying on an
            // implicit conversion from the wrapper types defined outside this class.
            nint __result = CoreRT_MutablePart_createWithSpatialReference(spatialReference, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            // Keeps the spatial reference wrapper reachable until the native call has returned, so
            // the garbage collector cannot reclaim it while native code may still be reading its
            // handle.
            GC.KeepAlive(spatialReference);
            // The handle is stored before the error test so that Dispose, called just below, has
            // the native result to release if creation reported an error.
            SetHandle(__result);
            // When the error handle is nonzero, the half-built object is disposed first and then
            // the error is passed to CheckError. The constructor therefore does not leave a live
            // native part behind for a failed creation.
            if (outErrorHandle != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }

        /// <summary>
        /// Each LibraryImport below names its native entry point explicitly and takes the part
        /// handle first and an error out-pointer last. The public wrappers supply these two
        /// arguments and only add the member's own values in between.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_addPoint")]
        private static unsafe partial long CoreRT_MutablePart_addPoint(nint thisHandle, nint point, nint* outErrorHandle);

        /// <summary>
        /// Appends a point object and returns the native long result unchanged. Both this wrapper
        /// and the point wrapper are kept alive past the native call, because both handles are read
        /// by native code.
        /// </summary>
        public unsafe long AddPoint(CorePoint? point)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_addPoint", this.Handle);
            long __result = CoreRT_MutablePart_addPoint(this, point, &outErrorHandle);
            // Calls that return a value rather than a handle give EndNativeCall a zero handle, so
            // the trace only records handles that come back from native code.
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(point);
            Interop.CheckError(outErrorHandle);
            return __result;
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_addPointXY")]
        private static unsafe partial long CoreRT_MutablePart_addPointXY(nint thisHandle, double x, double y, nint* outErrorHandle);

        /// <summary>
        /// Same as the point overload, but passes raw x and y values. There is no wrapper argument,
        /// so only this object needs GC.KeepAlive.
        /// </summary>
        public unsafe long AddPoint(double x, double y)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_addPointXY", this.Handle);
            long __result = CoreRT_MutablePart_addPointXY(this, x, y, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __result;
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_addPointXYZ")]
        private static unsafe partial long CoreRT_MutablePart_addPointXYZ(nint thisHandle, double x, double y, double z, nint* outErrorHandle);

        /// <summary>
        /// The three-coordinate variant of AddPoint; it forwards x, y and z to its own entry point
        /// and returns the native long result unchanged.
        /// </summary>
        public unsafe long AddPoint(double x, double y, double z)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_addPointXYZ", this.Handle);
            long __result = CoreRT_MutablePart_addPointXYZ(this, x, y, z, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __result;
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_addSegment")]
        private static unsafe partial long CoreRT_MutablePart_addSegment(nint thisHandle, nint segment, nint* outErrorHandle);

        /// <summary>
        /// Appends a segment object and returns the native long result. The segment wrapper is kept
        /// alive alongside this one until the native call has finished.
        /// </summary>
        public unsafe long AddSegment(CoreSegment? segment)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_addSegment", this.Handle);
            long __result = CoreRT_MutablePart_addSegment(this, segment, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(segment);
            Interop.CheckError(outErrorHandle);
            return __result;
        }

        /// <summary>
        /// Entry points used by the constructor and by PrivateDestroyHandle; they are declared here
        /// next to the other imports rather than next to their callers.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_createWithSpatialReference")]
        private static unsafe partial nint CoreRT_MutablePart_createWithSpatialReference(nint spatialReference, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_destroy")]
        private static unsafe partial void CoreRT_MutablePart_destroy(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getEndPoint")]
        private static unsafe partial nint CoreRT_MutablePart_getEndPoint(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Each read makes a new native call and builds a new CorePoint wrapper, so two reads give
        /// two separate wrapper objects. A zero handle from native code comes back as null.
        /// </summary>
        public unsafe CorePoint? EndPoint
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getEndPoint", this.Handle);
                nint __result = CoreRT_MutablePart_getEndPoint(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
                // The handle is wrapped before CheckError runs, so a returned handle already
                // belongs to a managed wrapper if the error check then raises.
                var __resultWrapped = CorePoint.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __resultWrapped;
            }
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getEndPointIndexFromSegmentIndex")]
        private static unsafe partial long CoreRT_MutablePart_getEndPointIndexFromSegmentIndex(nint thisHandle, long segmentIndex, nint* outErrorHandle);

        /// <summary>
        /// Converts a segment index to a point index in native code; this wrapper does no range
        /// checking itself, and any invalid index is reported through the error handle.
        /// </summary>
        public unsafe long GetEndPointIndexFromSegmentIndex(long segmentIndex)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getEndPointIndexFromSegmentIndex", this.Handle);
            long __result = CoreRT_MutablePart_getEndPointIndexFromSegmentIndex(this, segmentIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __result;
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getHasCurves")]
        private static unsafe partial sbyte CoreRT_MutablePart_getHasCurves(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The native getter returns an sbyte; any nonzero value, such as 1 or -1, becomes true,
        /// and only 0 becomes false.
        /// </summary>
        public unsafe bool HasCurves
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getHasCurves", this.Handle);
                bool __result = CoreRT_MutablePart_getHasCurves(this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __result;
            }
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getIsEmpty")]
        private static unsafe partial sbyte CoreRT_MutablePart_getIsEmpty(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Uses the same sbyte-to-bool conversion as HasCurves: only a native 0 reads as false.
        /// </summary>
        public unsafe bool IsEmpty
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getIsEmpty", this.Handle);
                bool __result = CoreRT_MutablePart_getIsEmpty(this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __result;
            }
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getPoint")]
        private static unsafe partial nint CoreRT_MutablePart_getPoint(nint thisHandle, long pointIndex, nint* outErrorHandle);

        /// <summary>
        /// Returns a new wrapper for the point at pointIndex, or null when native code returns a
        /// zero handle. The index is forwarded as is, without a managed bounds check.
        /// </summary>
        public unsafe CorePoint? GetPoint(long pointIndex)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getPoint", this.Handle);
            nint __result = CoreRT_MutablePart_getPoint(this, pointIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            var __resultWrapped = CorePoint.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __resultWrapped;
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getPointCount")]
        private static unsafe partial long CoreRT_MutablePart_getPointCount(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Makes a native call on every read rather than caching the value, so it reflects any
        /// AddPoint, InsertPoint or RemovePoint calls made since the last read.
        /// </summary>
        public unsafe long PointCount
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getPointCount", this.Handle);
                long __result = CoreRT_MutablePart_getPointCount(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __result;
            }
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getPoints")]
        private static unsafe partial nint CoreRT_MutablePart_getPoints(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns the points as a CoreImmutablePointCollection wrapper built from a fresh native
        /// handle. A zero handle gives null.
        /// </summary>
        public unsafe CoreImmutablePointCollection? GetPoints()
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getPoints", this.Handle);
            nint __result = CoreRT_MutablePart_getPoints(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            var __resultWrapped = CoreImmutablePointCollection.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __resultWrapped;
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getSegment")]
        private static unsafe partial nint CoreRT_MutablePart_getSegment(nint thisHandle, long segmentIndex, nint* outErrorHandle);

        /// <summary>
        /// Wraps the segment at segmentIndex with CoreSegment.PrivateCreateFromHandle, so a zero
        /// native result is returned as null.
        /// </summary>
        public unsafe CoreSegment? GetSegment(long segmentIndex)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getSegment", this.Handle);
            nint __result = CoreRT_MutablePart_getSegment(this, segmentIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            var __resultWrapped = CoreSegment.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __resultWrapped;
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getSegmentCount")]
        private static unsafe partial long CoreRT_MutablePart_getSegmentCount(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Like PointCount, this is read from native code on every access and is never cached in
        /// the wrapper.
        /// </summary>
        public unsafe long SegmentCount
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getSegmentCount", this.Handle);
                long __result = CoreRT_MutablePart_getSegmentCount(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __result;
            }
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getSegmentIndexFromEndPointIndex")]
        private static unsafe partial long CoreRT_MutablePart_getSegmentIndexFromEndPointIndex(nint thisHandle, long pointIndex, nint* outErrorHandle);

        /// <summary>
        /// Maps a point index to a segment index in native code and returns the native long result
        /// unchanged.
        /// </summary>
        public unsafe long GetSegmentIndexFromEndPointIndex(long pointIndex)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getSegmentIndexFromEndPointIndex", this.Handle);
            long __result = CoreRT_MutablePart_getSegmentIndexFromEndPointIndex(this, pointIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __result;
        }

        /// <summary>
        /// This import sets no EntryPoint, so LibraryImport binds to an export with the method's
        /// own name. Its two out long parameters are filled directly by native code.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_MutablePart_getSegmentIndexFromPointIndex(nint thisHandle, long pointIndex, out long outStartPointSegmentIndex, out long outEndPointSegmentIndex, nint* outErrorHandle);

        /// <summary>
        /// Returns two segment indexes for one point through out parameters instead of a return
        /// value.
        /// </summary>
        public unsafe void GetSegmentIndexFromPointIndex(long pointIndex, out long outStartPointSegmentIndex, out long outEndPointSegmentIndex)
        {
            // Both outputs are set to 0 before the call, so they hold a known value before native
            // code writes to them.
            outStartPointSegmentIndex = 0L;
            outEndPointSegmentIndex = 0L;
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getSegmentIndexFromPointIndex", this.Handle);
            CoreRT_MutablePart_getSegmentIndexFromPointIndex(this, pointIndex, out outStartPointSegmentIndex, out outEndPointSegmentIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getSegmentIndexFromStartPointIndex")]
        private static unsafe partial long CoreRT_MutablePart_getSegmentIndexFromStartPointIndex(nint thisHandle, long pointIndex, nint* outErrorHandle);

        /// <summary>
        /// Mirrors GetSegmentIndexFromEndPointIndex for a start point; the pointIndex is passed
        /// through and the native long result is returned unchanged.
        /// </summary>
        public unsafe long GetSegmentIndexFromStartPointIndex(long pointIndex)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getSegmentIndexFromStartPointIndex", this.Handle);
            long __result = CoreRT_MutablePart_getSegmentIndexFromStartPointIndex(this, pointIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __result;
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getSpatialReference")]
        private static unsafe partial nint CoreRT_MutablePart_getSpatialReference(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns a new CoreSpatialReference wrapper on each read, built from the handle native
        /// code returns, or null for a zero handle.
        /// </summary>
        public unsafe CoreSpatialReference? SpatialReference
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getSpatialReference", this.Handle);
                nint __result = CoreRT_MutablePart_getSpatialReference(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
                var __resultWrapped = CoreSpatialReference.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __resultWrapped;
            }
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getStartPoint")]
        private static unsafe partial nint CoreRT_MutablePart_getStartPoint(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The counterpart of EndPoint: one native call, a new wrapper on each read, and null when
        /// the native handle is zero.
        /// </summary>
        public unsafe CorePoint? StartPoint
        {
            get
            {
                nint outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getStartPoint", this.Handle);
                nint __result = CoreRT_MutablePart_getStartPoint(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
                var __resultWrapped = CorePoint.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return __resultWrapped;
            }
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_getStartPointIndexFromSegmentIndex")]
        private static unsafe partial long CoreRT_MutablePart_getStartPointIndexFromSegmentIndex(nint thisHandle, long segmentIndex, nint* outErrorHandle);

        /// <summary>
        /// Maps a segment index to a start-point index in native code and returns the native long
        /// result unchanged.
        /// </summary>
        public unsafe long GetStartPointIndexFromSegmentIndex(long segmentIndex)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_getStartPointIndexFromSegmentIndex", this.Handle);
            long __result = CoreRT_MutablePart_getStartPointIndexFromSegmentIndex(this, segmentIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return __result;
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_insertPoint")]
        private static unsafe partial void CoreRT_MutablePart_insertPoint(nint thisHandle, long pointIndex, nint point, nint* outErrorHandle);

        /// <summary>
        /// Inserts a point object at pointIndex. Nothing is returned; failures are reported only
        /// through the error handle passed to CheckError.
        /// </summary>
        public unsafe void InsertPoint(long pointIndex, CorePoint? point)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_insertPoint", this.Handle);
            CoreRT_MutablePart_insertPoint(this, pointIndex, point, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(point);
            Interop.CheckError(outErrorHandle);
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_insertPointXY")]
        private static unsafe partial void CoreRT_MutablePart_insertPointXY(nint thisHandle, long pointIndex, double x, double y, nint* outErrorHandle);

        /// <summary>
        /// Inserts a point given by x and y at pointIndex. Only this object needs GC.KeepAlive,
        /// because no other wrapper is passed.
        /// </summary>
        public unsafe void InsertPoint(long pointIndex, double x, double y)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_insertPointXY", this.Handle);
            CoreRT_MutablePart_insertPointXY(this, pointIndex, x, y, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_insertPointXYZ")]
        private static unsafe partial void CoreRT_MutablePart_insertPointXYZ(nint thisHandle, long pointIndex, double x, double y, double z, nint* outErrorHandle);

        /// <summary>
        /// The three-coordinate variant of InsertPoint; it forwards x, y and z without any managed
        /// validation.
        /// </summary>
        public unsafe void InsertPoint(long pointIndex, double x, double y, double z)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_insertPointXYZ", this.Handle);
            CoreRT_MutablePart_insertPointXYZ(this, pointIndex, x, y, z, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_insertSegment")]
        private static unsafe partial void CoreRT_MutablePart_insertSegment(nint thisHandle, long segmentIndex, nint segment, nint* outErrorHandle);

        /// <summary>
        /// Inserts a segment at segmentIndex and keeps both this wrapper and the segment wrapper
        /// reachable until native code has returned.
        /// </summary>
        public unsafe void InsertSegment(long segmentIndex, CoreSegment? segment)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_insertSegment", this.Handle);
            CoreRT_MutablePart_insertSegment(this, segmentIndex, segment, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(segment);
            Interop.CheckError(outErrorHandle);
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_removeAll")]
        private static unsafe partial void CoreRT_MutablePart_removeAll(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Clears the part in native code; the wrapper and its handle stay valid for later AddPoint
        /// or AddSegment calls.
        /// </summary>
        public unsafe void RemoveAll()
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_removeAll", this.Handle);
            CoreRT_MutablePart_removeAll(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_removePoint")]
        private static unsafe partial void CoreRT_MutablePart_removePoint(nint thisHandle, long pointIndex, nint* outErrorHandle);

        /// <summary>
        /// Removes the point at pointIndex; any invalid index is reported through the error handle,
        /// not checked here.
        /// </summary>
        public unsafe void RemovePoint(long pointIndex)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_removePoint", this.Handle);
            CoreRT_MutablePart_removePoint(this, pointIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_removeSegment")]
        private static unsafe partial void CoreRT_MutablePart_removeSegment(nint thisHandle, long segmentIndex, nint* outErrorHandle);

        /// <summary>
        /// Removes the segment at segmentIndex through a single native call, with error reporting
        /// through CheckError.
        /// </summary>
        public unsafe void RemoveSegment(long segmentIndex)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_removeSegment", this.Handle);
            CoreRT_MutablePart_removeSegment(this, segmentIndex, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_setPoint")]
        private static unsafe partial void CoreRT_MutablePart_setPoint(nint thisHandle, long pointIndex, nint point, nint* outErrorHandle);

        /// <summary>
        /// Replaces the point at pointIndex with the given point object. The point wrapper is kept
        /// alive because native code reads its handle.
        /// </summary>
        public unsafe void SetPoint(long pointIndex, CorePoint? point)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_setPoint", this.Handle);
            CoreRT_MutablePart_setPoint(this, pointIndex, point, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(point);
            Interop.CheckError(outErrorHandle);
        }

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MutablePart_setSegment")]
        private static unsafe partial void CoreRT_MutablePart_setSegment(nint thisHandle, long segmentIndex, nint segment, nint* outErrorHandle);

        /// <summary>
        /// Replaces the segment at segmentIndex. Both wrappers are kept alive until the native call
        /// returns, and then the error handle is checked.
        /// </summary>
        public unsafe void SetSegment(long segmentIndex, CoreSegment? segment)
        {
            nint outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_MutablePart_setSegment", this.Handle);
            CoreRT_MutablePart_setSegment(this, segmentIndex, segment, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outErrorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(segment);
            Interop.CheckError(outErrorHandle);
        }
    }
}
