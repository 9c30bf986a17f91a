/*
 * Wraps a native segment object behind a managed class: each member calls an exported native
 * function with the segment's handle, logs trace entries before and after the call, and checks the
 * native error handle afterwards. PrivateCreateFromHandle asks the native side for the segment's
 * type. It then passes the pointer to the matching subclass factory for cubic Bezier, elliptic arc
 * or line segments, so callers get a concrete subclass rather than the abstract base. Getters that
 * return objects wrap the returned pointer through that type's own factory before the error check.
 * The destroy override releases the native handle and logs its destruction.
 */
using RuntimeCoreNet;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract partial class CoreSegment : CoreWrapperBase
    {
        /// <summary>
        /// Every import takes a trailing pointer to an IntPtr that the native side fills with an
        /// error handle; the wrapper members pass the address of a local and inspect it after the
        /// call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Segment_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Segment_getEndPoint(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial long CoreRT_Segment_getHash(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Native booleans come back as sbyte, and the getters treat any nonzero value as true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Segment_getIsClosed(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Segment_getIsCurve(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSegmentType CoreRT_Segment_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Segment_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_Segment_getStartPoint(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_Segment_isEqual(IntPtr thisHandle, IntPtr right, IntPtr* outErrorHandle);

        /// <summary>
        /// Protected so that only subclasses can wrap a handle; they are reached through the type
        /// dispatch in PrivateCreateFromHandle, and the handle goes straight to the base class.
        /// </summary>
        protected CoreSegment(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The caller supplies the error slot, and the trace marks the handle as destroyed once the
        /// native call returns.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Segment_destroy", Handle);
            CoreRT_Segment_destroy(Handle, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// This class holds no callbacks, so the override has nothing to release.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        internal static unsafe CoreSegment PrivateCreateFromHandle(IntPtr ptr)
        {
            // A null native pointer maps to a null managed reference instead of a wrapper around a
            // zero handle.
            if (ptr == IntPtr.Zero)
                return null;

            CoreSegment _returnValue;
            IntPtr errorHandle;
            // The type query runs on the raw pointer before any wrapper exists, and its error is
            // checked before the switch reads the result.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Segment_getObjectType", ptr);
            var _realReturnValue = CoreRT_Segment_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle, throwOnFailure: true);
            switch (_realReturnValue)
            {
                case CoreSegmentType.CubicBezierSegment:
                    _returnValue = CoreCubicBezierSegment.PrivateCreateFromHandleInternal_CoreCubicBezierSegment(ptr);
                    break;
                case CoreSegmentType.EllipticArcSegment:
                    _returnValue = CoreEllipticArcSegment.PrivateCreateFromHandleInternal_CoreEllipticArcSegment(ptr);
                    break;
                case CoreSegmentType.LineSegment:
                    _returnValue = CoreLineSegment.PrivateCreateFromHandleInternal_CoreLineSegment(ptr);
                    break;
                // Any type value without a case here raises NotSupportedException naming that
                // value, and the pointer is left unwrapped.
                default:
                    throw new NotSupportedException("Unable to create instance of CoreSegment for ObjectType " + _realReturnValue.ToString());
            }
            return _returnValue;
        }

        public unsafe CorePoint EndPoint
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Segment_getEndPoint", Handle);
                var _returnValue = CoreRT_Segment_getEndPoint(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _returnValue, errorHandle);
                // The returned pointer is wrapped before the error check, so a zero pointer yields
                // null; KeepAlive stops this wrapper and its handle from being collected while the
                // native call may still use them.
                var _managedReturnValue = CorePoint.PrivateCreateFromHandle(_returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _managedReturnValue;
            }
        }

        public unsafe bool IsClosed
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Segment_getIsClosed", Handle);
                var _returnValue = (CoreRT_Segment_getIsClosed(Handle, &errorHandle) != 0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        public unsafe bool IsCurve
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Segment_getIsCurve", Handle);
                var _returnValue = (CoreRT_Segment_getIsCurve(Handle, &errorHandle) != 0);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        /// <summary>
        /// Internal; exposes the same native type code that PrivateCreateFromHandle switches on.
        /// </summary>
        internal unsafe CoreSegmentType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Segment_getObjectType", Handle);
                var _returnValue = CoreRT_Segment_getObjectType(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _returnValue;
            }
        }

        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Segment_getSpatialReference", Handle);
                var _returnValue = CoreRT_Segment_getSpatialReference(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _returnValue, errorHandle);
                // Same pattern as EndPoint: a zero pointer becomes a null spatial reference.
                var _managedReturnValue = CoreSpatialReference.PrivateCreateFromHandle(_returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _managedReturnValue;
            }
        }

        public unsafe CorePoint StartPoint
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Segment_getStartPoint", Handle);
                var _returnValue = CoreRT_Segment_getStartPoint(Handle, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, _returnValue, errorHandle);
                var _managedReturnValue = CorePoint.PrivateCreateFromHandle(_returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, throwOnFailure: true);
                return _managedReturnValue;
            }
        }

        /// <summary>
        /// Returns the 64-bit hash computed on the native side; nothing is cached, so each call
        /// crosses into native code.
        /// </summary>
        public unsafe long GetHash()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Segment_getHash", Handle);
            var _returnValue = CoreRT_Segment_getHash(Handle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, throwOnFailure: true);
            return _returnValue;
        }

        /// <summary>
        /// Compares by native equality rather than by reference; right must be non-null because its
        /// Handle is read before the call, and both wrappers are kept alive until the comparison
        /// returns.
        /// </summary>
        public unsafe bool Equals(CoreSegment right)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Segment_isEqual", Handle);
            var _returnValue = (CoreRT_Segment_isEqual(Handle, right.Handle, &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(right);
            Interop.CheckError(errorHandle, throwOnFailure: true);
            return _returnValue;
        }

    }
}
