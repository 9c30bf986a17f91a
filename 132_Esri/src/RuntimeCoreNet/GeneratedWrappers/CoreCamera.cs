/*
 * Wraps a native camera, described by location, heading, pitch, roll and a transformation matrix,
 * in a managed handle owner. Four constructors build the native camera from plain coordinates, a
 * location point, a look-at point with distance, or a transformation matrix. The getters read
 * single values or wrap returned point and matrix handles. Elevate, MoveForward, MoveTo,
 * MoveToward, RotateAround, RotateTo and ZoomToward each send the current handle plus arguments to
 * native code and wrap the handle it returns in a new CoreCamera, without reassigning this
 * instance's handle in managed code. IsEqual compares two cameras natively. Every call is
 * bracketed by InteropTrace entries and finishes with Interop.CheckError on the out error slot.
 */
using System;
using System.Runtime.InteropServices;


using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// All state lives in the native object, and this class holds only the handle inherited from
    /// CoreWrapperBase.
    /// </summary>
    internal sealed unsafe class CoreCamera : CoreWrapperBase
    {
        #region IntPtr API declarations

        /// <summary>
        /// Each import takes a trailing pointer to an error slot that native code fills, and
        /// managed callers check that slot after every call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_createWithLatLongAltitudeHeadingPitchRoll(double latitude, double longitude, double altitude, double heading, double pitch, double roll, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_createWithLocationHeadingPitchRoll(nint locationPoint, double heading, double pitch, double roll, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_createWithLookAtPointDistanceHeadingPitchRoll(nint lookAtPoint, double distance, double heading, double pitch, double roll, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_createWithTransformationMatrix(nint transformationMatrix, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Camera_destroy(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_elevate(nint thisHandle, double deltaAltitude, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_Camera_getHeading(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_getLocation(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_Camera_getPitch(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern double CoreRT_Camera_getRoll(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_getTransformationMatrix(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The native equality result comes back as an sbyte, not a bool, and IsEqual converts it
        /// by testing for nonzero.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern sbyte CoreRT_Camera_isEqual(nint thisHandle, nint otherCamera, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_moveForward(nint thisHandle, double distance, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_moveTo(nint thisHandle, nint location, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_moveToward(nint thisHandle, nint targetPoint, double distance, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_rotateAround(nint thisHandle, nint targetPoint, double deltaHeading, double deltaPitch, double deltaRoll, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_rotateTo(nint thisHandle, double heading, double pitch, double roll, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Camera_zoomToward(nint thisHandle, nint targetPoint, double factor, nint* outErrorHandle);

        #endregion

        /// <summary>
        /// Only stores an existing handle, so the factory methods below use it to wrap handles that
        /// native calls return.
        /// </summary>
        private CoreCamera(nint handle) : base(handle) { }
        
        // Destroy the handle using the proper native implementation
        protected override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // Uses HandleDestroyed rather than EndNativeCall to close the trace entry, and leaves
            // the error slot to the caller.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Camera_destroy", Handle);

            CoreRT_Camera_destroy((nint)this, errorInfoHandle);

            InteropTrace.Log.HandleDestroyed(callId, Handle);

        }

        protected override void DisposeCallbacks() { }

        /// <summary>
        /// A zero handle maps to null, so operations whose native call returns no camera give null
        /// instead of an empty wrapper.
        /// </summary>
        internal static CoreCamera PrivateCreateFromHandle(nint handle)
        {
            CoreCamera result = null;

            if (handle != IntPtr.Zero)
            {
                result = new CoreCamera(handle);
            }

            return result;
        }
        /// <summary>
        /// Skips the zero check, so the wrapper is created even for a zero handle.
        /// </summary>
        internal static CoreCamera PrivateCreateFromHandleInternal_CoreCamera(nint handle)
        {
            return new CoreCamera(handle);
        }

        /// <summary>
        /// The six doubles are passed straight through in the order the native function declares,
        /// with no range checks on the managed side.
        /// </summary>
        public CoreCamera(double latitude, double longitude, double altitude, double heading, double pitch, double roll) : this(IntPtr.Zero)
        {
            nint errorInfoHandleNative;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Camera_createWithLatLongAltitudeHeadingPitchRoll", IntPtr.Zero);

            nint resultAsIntPtr = CoreRT_Camera_createWithLatLongAltitudeHeadingPitchRoll(
                latitude,
                longitude,
                altitude,
                heading,
                pitch,
                roll,
                &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            SetHandle(resultAsIntPtr);

            // A native error disposes the newly assigned handle before CheckError sees the error
            // slot, so a failed construction keeps no native object.
            if (errorInfoHandleNative != IntPtr.Zero)
                Dispose();

            Interop.CheckError(errorInfoHandleNative);

        }

        public CoreCamera(CorePoint locationPoint, double heading, double pitch, double roll) : this(IntPtr.Zero)
        {

            nint errorInfoHandleNative;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Camera_createWithLocationHeadingPitchRoll", IntPtr.Zero);

            // The CorePoint wrapper is passed where the import expects an nint, so native code
            // receives its handle.
            nint resultAsIntPtr = CoreRT_Camera_createWithLocationHeadingPitchRoll(
                locationPoint,
                heading,
                pitch,
                roll,
                &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            // The point must stay reachable until the native create returns, or the garbage
            // collector could reclaim it while native code still reads its handle.
            GC.KeepAlive(locationPoint);

            SetHandle(resultAsIntPtr);

            if (errorInfoHandleNative != IntPtr.Zero)
                Dispose();

            Interop.CheckError(errorInfoHandleNative);

        }

        /// <summary>
        /// Same parameter shape as the location constructor plus a distance, so the four doubles
        /// must be given as distance, heading, pitch, roll to reach the matching native arguments.
        /// </summary>
        public CoreCamera(CorePoint lookAtPoint, double distance, double heading, double pitch, double roll) : this(IntPtr.Zero)
        {

            nint errorInfoHandleNative;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Camera_createWithLookAtPointDistanceHeadingPitchRoll", IntPtr.Zero);

            nint resultAsIntPtr = CoreRT_Camera_createWithLookAtPointDistanceHeadingPitchRoll(
                lookAtPoint,
                distance,
                heading,
                pitch,
                roll,
                &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            // Keeps the look-at point alive through the native call for the same reason as the
            // location point.
            GC.KeepAlive(lookAtPoint);

            SetHandle(resultAsIntPtr);

            if (errorInfoHandleNative != IntPtr.Zero)
                Dispose();

            Interop.CheckError(errorInfoHandleNative);

        }

        /// <summary>
        /// Builds the camera from a matrix wrapper passed by handle, and the matrix is kept alive
        /// until the native call returns.
        /// </summary>
        public CoreCamera(CoreTransformationMatrix transformationMatrix) : this(IntPtr.Zero)
        {

            nint errorInfoHandleNative;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Camera_createWithTransformationMatrix", IntPtr.Zero);

            nint resultAsIntPtr = CoreRT_Camera_createWithTransformationMatrix(
                transformationMatrix,
                &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            GC.KeepAlive(transformationMatrix);

            SetHandle(resultAsIntPtr);

            if (errorInfoHandleNative != IntPtr.Zero)
                Dispose();

            Interop.CheckError(errorInfoHandleNative);

        }

        public double Heading
        {
            get
            {
                nint errorInfoHandleNative;

                long callId =
                    InteropTrace.Log.BeginNativeCall("CoreRT_Camera_getHeading", Handle);

                // Value results need no wrapping, so EndNativeCall is given a zero result handle
                // for these scalar getters.
                double resultValue = CoreRT_Camera_getHeading((nint)this, &errorInfoHandleNative);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandleNative);
                // Placed after the native read so this camera stays reachable, and its handle
                // valid, while native code uses it.
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandleNative);

                return resultValue;
            }
        }

        public CorePoint Location
        {
            get
            {
                nint errorInfoHandleNative;

                long callId =
                    InteropTrace.Log.BeginNativeCall("CoreRT_Camera_getLocation", Handle);

                nint resultAsIntPtr =
                    CoreRT_Camera_getLocation((nint)this, &errorInfoHandleNative);

                InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
                // The returned point handle is wrapped before CheckError runs, and a zero handle
                // becomes a null Location.
                CorePoint resultValue = CorePoint.PrivateCreateFromHandle(resultAsIntPtr);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandleNative);

                return resultValue;
            }
        }

        public double Pitch
        {
            get
            {
                nint errorInfoHandleNative;

                long callId =
                    InteropTrace.Log.BeginNativeCall("CoreRT_Camera_getPitch", Handle);

                // Pitch follows the same scalar pattern as Heading: read the double, trace with a
                // zero result handle, keep this alive, then check the error slot.
                double resultValue = CoreRT_Camera_getPitch((nint)this, &errorInfoHandleNative);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandleNative);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandleNative);

                return resultValue;
            }
        }

        public double Roll
        {
            get
            {
                nint errorInfoHandleNative;

                long callId =
                    InteropTrace.Log.BeginNativeCall("CoreRT_Camera_getRoll", Handle);

                // Roll follows the same scalar pattern as Heading and Pitch.
                double resultValue = CoreRT_Camera_getRoll((nint)this, &errorInfoHandleNative);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandleNative);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandleNative);

                return resultValue;
            }
        }

        public CoreTransformationMatrix TransformationMatrix
        {
            get
            {
                nint errorInfoHandleNative;

                long callId =
                    InteropTrace.Log.BeginNativeCall("CoreRT_Camera_getTransformationMatrix", Handle);

                nint resultAsIntPtr =
                    CoreRT_Camera_getTransformationMatrix((nint)this, &errorInfoHandleNative);

                InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
                // A new matrix wrapper is built from each returned handle, so every read of this
                // property yields a separate wrapper, or null for a zero handle.
                CoreTransformationMatrix resultValue = CoreTransformationMatrix.PrivateCreateFromHandle(resultAsIntPtr);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandleNative);

                return resultValue;
            }
        }

        public CoreCamera Elevate(double deltaAltitude)
        {
            nint errorInfoHandleNative;

            long callId =
                InteropTrace.Log.BeginNativeCall("CoreRT_Camera_elevate", Handle);

            // The result is a new handle from native code; for example, calling Elevate(100) on a
            // camera gives back a second wrapper while this wrapper keeps its own handle.
            nint resultAsIntPtr =
                CoreRT_Camera_elevate((nint)this, deltaAltitude, &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            CoreCamera resultValue = CoreCamera.PrivateCreateFromHandle(resultAsIntPtr);
            GC.KeepAlive(this);

            Interop.CheckError(errorInfoHandleNative);

            return resultValue;
        }

        public Boolean IsEqual(CoreCamera otherCamera)
        {
            nint errorInfoHandleNative;

            long callId =
                InteropTrace.Log.BeginNativeCall("CoreRT_Camera_isEqual", Handle);

            // The sbyte result becomes true for any nonzero value, so 1 gives true and 0 gives
            // false.
            Boolean resultValue = CoreRT_Camera_isEqual(
                    (nint)this,
                    (nint)otherCamera,
                    &errorInfoHandleNative) != 0;

            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandleNative);
            GC.KeepAlive(this);
            // Both cameras are passed by handle, so both stay reachable until the native
            // comparison returns.
            GC.KeepAlive(otherCamera);

            Interop.CheckError(errorInfoHandleNative);

            return resultValue;
        }

        public CoreCamera MoveForward(double distance)
        {
            nint errorInfoHandleNative;

            long callId =
                InteropTrace.Log.BeginNativeCall("CoreRT_Camera_moveForward", Handle);

            // Same result pattern as Elevate, with a zero returned handle giving null through
            // PrivateCreateFromHandle.
            nint resultAsIntPtr =
                CoreRT_Camera_moveForward((nint)this, distance, &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            CoreCamera resultValue = CoreCamera.PrivateCreateFromHandle(resultAsIntPtr);
            GC.KeepAlive(this);

            Interop.CheckError(errorInfoHandleNative);

            return resultValue;
        }

        public CoreCamera MoveTo(CorePoint location)
        {
            nint errorInfoHandleNative;

            long callId =
                InteropTrace.Log.BeginNativeCall("CoreRT_Camera_moveTo", Handle);

            // The target point is passed by handle, and it is kept alive together with this camera
            // until the native move returns.
            nint resultAsIntPtr =
                CoreRT_Camera_moveTo((nint)this, location, &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            CoreCamera resultValue = CoreCamera.PrivateCreateFromHandle(resultAsIntPtr);
            GC.KeepAlive(this);
            GC.KeepAlive(location);

            Interop.CheckError(errorInfoHandleNative);

            return resultValue;
        }

        public CoreCamera MoveToward(CorePoint targetPoint, double distance)
        {
            nint errorInfoHandleNative;

            long callId =
                InteropTrace.Log.BeginNativeCall("CoreRT_Camera_moveToward", Handle);

            // The point and distance are both forwarded, and the point stays reachable until after
            // the native call.
            nint resultAsIntPtr =
                CoreRT_Camera_moveToward((nint)this, targetPoint, distance, &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            CoreCamera resultValue = CoreCamera.PrivateCreateFromHandle(resultAsIntPtr);
            GC.KeepAlive(this);
            GC.KeepAlive(targetPoint);

            Interop.CheckError(errorInfoHandleNative);

            return resultValue;
        }

        public CoreCamera RotateAround(CorePoint targetPoint, double deltaHeading, double deltaPitch, double deltaRoll)
        {
            nint errorInfoHandleNative;

            long callId =
                InteropTrace.Log.BeginNativeCall("CoreRT_Camera_rotateAround", Handle);

            // The three deltas are relative amounts passed with the pivot point, unlike RotateTo,
            // which takes absolute heading, pitch and roll.
            nint resultAsIntPtr =
                CoreRT_Camera_rotateAround((nint)this, targetPoint, deltaHeading, deltaPitch, deltaRoll, &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            CoreCamera resultValue = CoreCamera.PrivateCreateFromHandle(resultAsIntPtr);
            GC.KeepAlive(this);
            GC.KeepAlive(targetPoint);

            Interop.CheckError(errorInfoHandleNative);

            return resultValue;
        }

        public CoreCamera RotateTo(double heading, double pitch, double roll)
        {
            nint errorInfoHandleNative;

            long callId =
                InteropTrace.Log.BeginNativeCall("CoreRT_Camera_rotateTo", Handle);

            // Takes no point, so only this camera needs to be kept alive across the call.
            nint resultAsIntPtr =
                CoreRT_Camera_rotateTo((nint)this, heading, pitch, roll, &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            CoreCamera resultValue = CoreCamera.PrivateCreateFromHandle(resultAsIntPtr);
            GC.KeepAlive(this);

            Interop.CheckError(errorInfoHandleNative);

            return resultValue;
        }

        public CoreCamera ZoomToward(CorePoint targetPoint, double factor)
        {
            nint errorInfoHandleNative;

            long callId =
                InteropTrace.Log.BeginNativeCall("CoreRT_Camera_zoomToward", Handle);

            // The factor is passed unchanged with the target point's handle, and the result is
            // wrapped like the other operations.
            nint resultAsIntPtr =
                CoreRT_Camera_zoomToward((nint)this, targetPoint, factor, &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            CoreCamera resultValue = CoreCamera.PrivateCreateFromHandle(resultAsIntPtr);
            GC.KeepAlive(this);
            GC.KeepAlive(targetPoint);

            Interop.CheckError(errorInfoHandleNative);

            return resultValue;
        }
    }
}
