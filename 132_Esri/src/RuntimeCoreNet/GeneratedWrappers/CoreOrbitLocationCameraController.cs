/*
 * Wraps a native orbit-location camera controller. The public constructors create the native
 * object, and each property accessor and MoveCameraAsync forwards to a matching export of the
 * native library: the call is bracketed by InteropTrace begin/end entries, the wrapper is kept
 * alive with GC.KeepAlive, and the native error handle goes to Interop.CheckError last. Change
 * notifications flow the other way. A Set...Callback method registers a static
 * UnmanagedCallersOnly function plus a weak GCHandle to this instance. When native code fires,
 * that function resolves the handle and calls the listener held in a WeakReference field.
 * InitWeakThisHandle creates the shared weak handle once, and DisposeCallbacks unregisters all
 * three callbacks before freeing the strong handle that roots the handle's disposer.
 */
using System;
using System.Runtime.InteropServices;
using RuntimeCoreNet.GeneratedWrappers;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Defines a camera controller that orbits a specific location.
    /// </summary>
    internal sealed partial class CoreOrbitLocationCameraController : CoreCameraController
    {
        /// <summary>
        /// Weak handle to this wrapper. Its IntPtr form is the context value native code passes
        /// back to the static callback methods, so registering a callback does not keep the wrapper
        /// alive. One handle is shared by all three callbacks.
        /// </summary>
        private GCHandle _weakThisHandle;
        /// <summary>
        /// Normal (strong) handle on _weakThisHandleDisposer, keeping that disposer rooted on its
        /// own until DisposeCallbacks frees it.
        /// </summary>
        private GCHandle _strongDisposerHandle;
        /// <summary>
        /// Distance-change listener, held weakly. If the listener has been collected, TryGetTarget
        /// fails in the static handler and the notification is dropped. Null means no listener is
        /// registered.
        /// </summary>
        private WeakReference<ICoreCallback_CameraController_DistanceChanged> _weakCameraDistanceChangedCallback;
        /// <summary>
        /// Also serves as the marker that InitWeakThisHandle has already run. While it is non-null,
        /// no new weak handle is allocated.
        /// </summary>
        private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer = null;
        /// <summary>
        /// Heading-change listener, held weakly like the distance listener and set to null when
        /// unregistered.
        /// </summary>
        private WeakReference<ICoreCallback_CameraController_HeadingChanged> _weakCameraHeadingOffsetChangedCallback;
        /// <summary>
        /// Pitch-change listener, held weakly like the other two and set to null when unregistered.
        /// </summary>
        private WeakReference<ICoreCallback_CameraController_PitchChanged> _weakCameraPitchOffsetChangedCallback;

        /// <summary>
        /// Wraps an existing native handle. The public constructors call it with IntPtr.Zero and
        /// assign the real handle later through SetHandle, once the native create call has
        /// returned.
        /// </summary>
        private CoreOrbitLocationCameraController(nint handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Releases replaceable references held by this instance.
        /// </summary>
        protected override  void DisposeCallbacks()
        {
            // Passing null to each setter clears the managed listener field and sends a null
            // function pointer and a zero target to native code. This happens before the strong
            // handle below is released, so native code is told to stop calling back first.
            SetCameraDistanceChangedCallback(null);
            SetCameraHeadingOffsetChangedCallback(null);
            SetCameraPitchOffsetChangedCallback(null);
            // The IsAllocated guard covers two cases: no callback was ever registered, or this
            // method runs a second time. GCHandle.Free on an unallocated handle throws
            // InvalidOperationException.
            if (_strongDisposerHandle.IsAllocated)
            {
                // Afterwards the disposer is reachable only through _weakThisHandleDisposer, so
                // only as long as this wrapper is. That field is not reset, so a later
                // InitWeakThisHandle keeps using the existing weak handle.
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Lazily creates the weak self-handle, wraps it in a GCHandleDisposer, and roots that
        /// disposer with a strong handle. Each Set...Callback calls this before reading the
        /// handle's IntPtr. The null check turns repeat calls into no-ops, so all three
        /// registrations pass the same target value.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
            // Weak type, so this handle alone never keeps the wrapper alive. Once the wrapper is
            // collected, Target returns null and the static handlers skip the listener call.
            _weakThisHandle = GCHandle.Alloc(this, GCHandleType.Weak);
            _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
            // Normal handle type, so the disposer stays rooted regardless of this wrapper's
            // lifetime until DisposeCallbacks frees it.
            _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }


        /// <summary>
        /// Returns null for a zero native handle and a new wrapper otherwise. Each call builds a
        /// fresh managed object, so two calls with the same handle give two distinct wrappers.
        /// </summary>
        internal static CoreOrbitLocationCameraController PrivateCreateFromHandle(nint handle)
        {
            CoreOrbitLocationCameraController instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreOrbitLocationCameraController(handle);
            }
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this has no zero check, so IntPtr.Zero still yields a
        /// wrapper rather than null.
        /// </summary>
        internal static CoreOrbitLocationCameraController PrivateCreateFromHandleInternal_CoreOrbitLocationCameraController(nint handle)
        {
            return new CoreOrbitLocationCameraController(handle);
        }




        /// <summary>
        /// Creates an Orbit Location Camera Controller focused on the specified targetPoint with the given distance between the target and camera.
        /// </summary>
        public CoreOrbitLocationCameraController(CorePoint targetPoint, Double distance) : this(IntPtr.Zero)
        {
            // Filled by the native create call. It is stored with SetHandle before the error
            // check, so the Dispose call on failure runs against whatever handle the native side
            // returned.
            IntPtr handle;
            IntPtr __exception__outError;

            // The trace entry opens with IntPtr.Zero as the instance because no native object
            // exists yet. The new handle is reported at EndNativeCall.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_createWithTargetPositionAndCameraDistance", IntPtr.Zero);
            {
                // The explicit CoreWrapperBase conversion passes the point's native handle as a
                // raw IntPtr. Nothing in the marshalling keeps targetPoint itself reachable, which
                // is why the KeepAlive follows.
                handle = CoreRT_OrbitLocationCameraController_createWithTargetPositionAndCameraDistance((IntPtr)(CoreWrapperBase)targetPoint, distance, out __exception__outError);
            }
            InteropTrace.Log.EndNativeCall(callId, handle, __exception__outError);
            // Keeps the managed point reachable until the native call has returned. Without it,
            // the point could be collected after its raw handle was extracted but while native
            // code still used it.
            GC.KeepAlive(targetPoint);
            SetHandle(handle);
            // On a native error, this wrapper is disposed first. Only then is the error handle
            // passed to Interop.CheckError.
            if (IntPtr.Zero != __exception__outError)
            {
                Dispose();
            }
            Interop.CheckError(__exception__outError);
        }

        /// <summary>
        /// Creates an Orbit Location Camera Controller focused on the specified targetPoint with the camera at the specified cameraPoint.
        /// </summary>
        public CoreOrbitLocationCameraController(CorePoint targetPoint, CorePoint cameraPoint) : this(IntPtr.Zero)
        {
            // Same construction sequence as the distance constructor: create natively, trace, keep
            // inputs alive, store the handle, then check the error.
            IntPtr handle;
            IntPtr __exception__outError;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_createWithTargetPositionAndCameraPosition", IntPtr.Zero);
            {
                // Both points go in as raw handles. This create variant takes an explicit camera
                // position instead of a distance.
                handle = CoreRT_OrbitLocationCameraController_createWithTargetPositionAndCameraPosition((IntPtr)(CoreWrapperBase)targetPoint, (IntPtr)(CoreWrapperBase)cameraPoint, out __exception__outError);
            }
            InteropTrace.Log.EndNativeCall(callId, handle, __exception__outError);
            // Both points are kept reachable until after the native call, for the same reason as
            // in the distance constructor.
            GC.KeepAlive(targetPoint);
            GC.KeepAlive(cameraPoint);
            SetHandle(handle);
            // Same failure order as the other constructor: Dispose first, then CheckError.
            if (IntPtr.Zero != __exception__outError)
            {
                Dispose();
            }
            Interop.CheckError(__exception__outError);
        }




        /// <summary>
        /// Distance between the target location and camera. 
        /// </summary>
        public Double CameraDistance
        {
            get
            {

                // Every accessor below follows one order: open a trace entry with the current
                // Handle, call the native export with this wrapper's raw handle, close the trace
                // entry with the error handle, KeepAlive(this), and only then call CheckError. The
                // trace is therefore closed and the wrapper kept alive whatever CheckError does.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getCameraDistance", Handle);
                Double returnValue;
                returnValue = CoreRT_OrbitLocationCameraController_getCameraDistance((IntPtr)(CoreWrapperBase)this, out var __exception__outError);
                // Getters returning a plain value report IntPtr.Zero as the result handle to the
                // trace.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                // The native call received only a raw handle, so this keeps the wrapper reachable
                // until that call has returned.
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setCameraDistance", Handle);
                // The value is sent as is. No managed check compares it with MinCameraDistance or
                // MaxCameraDistance; any range handling happens on the native side.
                CoreRT_OrbitLocationCameraController_setCameraDistance((IntPtr)(CoreWrapperBase)this, value, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Camera's current heading offset relative to the target. 
        /// </summary>
        public Double CameraHeadingOffset
        {
            get
            {

                // Same accessor pattern as CameraDistance, reading the heading offset as a double.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getCameraHeadingOffset", Handle);
                Double returnValue;
                returnValue = CoreRT_OrbitLocationCameraController_getCameraHeadingOffset((IntPtr)(CoreWrapperBase)this, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setCameraHeadingOffset", Handle);
                // Sent as is, with no managed comparison against MinCameraHeadingOffset or
                // MaxCameraHeadingOffset.
                CoreRT_OrbitLocationCameraController_setCameraHeadingOffset((IntPtr)(CoreWrapperBase)this, value, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Camera's current pitch offset relative to the target. 
        /// </summary>
        public Double CameraPitchOffset
        {
            get
            {

                // Same accessor pattern as CameraDistance, reading the pitch offset as a double.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getCameraPitchOffset", Handle);
                Double returnValue;
                returnValue = CoreRT_OrbitLocationCameraController_getCameraPitchOffset((IntPtr)(CoreWrapperBase)this, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setCameraPitchOffset", Handle);
                // Sent as is, with no managed comparison against MinCameraPitchOffset or
                // MaxCameraPitchOffset.
                CoreRT_OrbitLocationCameraController_setCameraPitchOffset((IntPtr)(CoreWrapperBase)this, value, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Specifies if the camera distance is interactive (changes to its value are allowed). 
        /// </summary>
        public Boolean IsCameraDistanceInteractive
        {
            get
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getIsCameraDistanceInteractive", Handle);
                Boolean returnValue;
                // Native code returns a signed byte, and any nonzero value reads as true. For
                // example, 1 and -1 both give true; only 0 gives false.
                returnValue = CoreRT_OrbitLocationCameraController_getIsCameraDistanceInteractive((IntPtr)(CoreWrapperBase)this, out var __exception__outError) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setIsCameraDistanceInteractive", Handle);
                // Encodes true as 1 and false as 0 for the native sbyte parameter.
                CoreRT_OrbitLocationCameraController_setIsCameraDistanceInteractive((IntPtr)(CoreWrapperBase)this, (sbyte)(value ? 1 : 0), out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Specifies if the heading offset is interactive (changes to its value are allowed).
        /// </summary>
        public Boolean IsCameraHeadingOffsetInteractive
        {
            get
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getIsCameraHeadingOffsetInteractive", Handle);
                Boolean returnValue;
                // Same sbyte-to-bool rule as IsCameraDistanceInteractive: nonzero means true.
                returnValue = CoreRT_OrbitLocationCameraController_getIsCameraHeadingOffsetInteractive((IntPtr)(CoreWrapperBase)this, out var __exception__outError) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setIsCameraHeadingOffsetInteractive", Handle);
                // Same 1/0 encoding as the distance flag.
                CoreRT_OrbitLocationCameraController_setIsCameraHeadingOffsetInteractive((IntPtr)(CoreWrapperBase)this, (sbyte)(value ? 1 : 0), out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Specifies if the pitch offset is interactive (changes to its value are allowed). 
        /// </summary>
        public Boolean IsCameraPitchOffsetInteractive
        {
            get
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getIsCameraPitchOffsetInteractive", Handle);
                Boolean returnValue;
                // Same sbyte-to-bool rule: nonzero means true.
                returnValue = CoreRT_OrbitLocationCameraController_getIsCameraPitchOffsetInteractive((IntPtr)(CoreWrapperBase)this, out var __exception__outError) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setIsCameraPitchOffsetInteractive", Handle);
                // Same 1/0 encoding as the other interactive flags.
                CoreRT_OrbitLocationCameraController_setIsCameraPitchOffsetInteractive((IntPtr)(CoreWrapperBase)this, (sbyte)(value ? 1 : 0), out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Sets the maximum camera distance.
        /// </summary>
        public Double MaxCameraDistance
        {
            get
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getMaxCameraDistance", Handle);
                Double returnValue;
                // Plain double round trip using the common accessor pattern.
                returnValue = CoreRT_OrbitLocationCameraController_getMaxCameraDistance((IntPtr)(CoreWrapperBase)this, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setMaxCameraDistance", Handle);
                // Sent as is. This wrapper does not compare it with MinCameraDistance, so the
                // relation between the two bounds is left to native code.
                CoreRT_OrbitLocationCameraController_setMaxCameraDistance((IntPtr)(CoreWrapperBase)this, value, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Set the maximum heading offset allowed. 
        /// </summary>
        public Double MaxCameraHeadingOffset
        {
            get
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getMaxCameraHeadingOffset", Handle);
                Double returnValue;
                // Plain double round trip using the common accessor pattern.
                returnValue = CoreRT_OrbitLocationCameraController_getMaxCameraHeadingOffset((IntPtr)(CoreWrapperBase)this, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setMaxCameraHeadingOffset", Handle);
                // Sent as is, with no managed check against MinCameraHeadingOffset.
                CoreRT_OrbitLocationCameraController_setMaxCameraHeadingOffset((IntPtr)(CoreWrapperBase)this, value, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Set the maximum pitch offset. 
        /// </summary>
        public Double MaxCameraPitchOffset
        {
            get
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getMaxCameraPitchOffset", Handle);
                Double returnValue;
                // Plain double round trip using the common accessor pattern.
                returnValue = CoreRT_OrbitLocationCameraController_getMaxCameraPitchOffset((IntPtr)(CoreWrapperBase)this, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setMaxCameraPitchOffset", Handle);
                // Sent as is, with no managed check against MinCameraPitchOffset.
                CoreRT_OrbitLocationCameraController_setMaxCameraPitchOffset((IntPtr)(CoreWrapperBase)this, value, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Set the minimum camera distance.
        /// </summary>
        public Double MinCameraDistance
        {
            get
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getMinCameraDistance", Handle);
                Double returnValue;
                // Plain double round trip using the common accessor pattern.
                returnValue = CoreRT_OrbitLocationCameraController_getMinCameraDistance((IntPtr)(CoreWrapperBase)this, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setMinCameraDistance", Handle);
                // Sent as is. Like the maximum setter, it is not compared with the other bound
                // here.
                CoreRT_OrbitLocationCameraController_setMinCameraDistance((IntPtr)(CoreWrapperBase)this, value, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Set the minimum heading offset allowed. 
        /// </summary>
        public Double MinCameraHeadingOffset
        {
            get
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getMinCameraHeadingOffset", Handle);
                Double returnValue;
                // Plain double round trip using the common accessor pattern.
                returnValue = CoreRT_OrbitLocationCameraController_getMinCameraHeadingOffset((IntPtr)(CoreWrapperBase)this, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setMinCameraHeadingOffset", Handle);
                // Sent as is, with no managed check against MaxCameraHeadingOffset.
                CoreRT_OrbitLocationCameraController_setMinCameraHeadingOffset((IntPtr)(CoreWrapperBase)this, value, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// Set the minimum pitch offset allowed. 
        /// </summary>
        public Double MinCameraPitchOffset
        {
            get
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getMinCameraPitchOffset", Handle);
                Double returnValue;
                // Plain double round trip using the common accessor pattern.
                returnValue = CoreRT_OrbitLocationCameraController_getMinCameraPitchOffset((IntPtr)(CoreWrapperBase)this, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }

            set
            {

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setMinCameraPitchOffset", Handle);
                // Sent as is, with no managed check against MaxCameraPitchOffset.
                CoreRT_OrbitLocationCameraController_setMinCameraPitchOffset((IntPtr)(CoreWrapperBase)this, value, out var __exception__outError);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __exception__outError);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
            }
        }

        /// <summary>
        /// The target used to orbit. 
        /// </summary>
        public CorePoint TargetLocation
        {
            get
            {

                // Unlike the double getters, this one receives a native object handle and turns it
                // into a managed point.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_getTargetLocation", Handle);
                var returnValueRaw = CoreRT_OrbitLocationCameraController_getTargetLocation((IntPtr)(CoreWrapperBase)this, out var __exception__outError);
                // The raw point handle is passed to the trace as the result, unlike the value
                // getters, which pass IntPtr.Zero.
                InteropTrace.Log.EndNativeCall(callId, returnValueRaw, __exception__outError);
                // The CorePoint wrapper is built from the raw handle before CheckError runs. Each
                // read produces a new wrapper object.
                CorePoint returnValue = CorePoint.PrivateCreateFromHandle(returnValueRaw);
                GC.KeepAlive(this);
                Interop.CheckError(__exception__outError);
                return returnValue;
            }
        }









        /// <summary>
        /// Native entry points bound through LibraryImport, with marshalling generated at build
        /// time. Every one reports failure through a trailing out error handle instead of a return
        /// code. Each instance call takes the wrapper's raw handle first.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_OrbitLocationCameraController_createWithTargetPositionAndCameraDistance(IntPtr targetPoint, double distance, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_OrbitLocationCameraController_createWithTargetPositionAndCameraPosition(IntPtr targetPoint, IntPtr cameraPoint, out IntPtr outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_OrbitLocationCameraController_getCameraDistance(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_OrbitLocationCameraController_getCameraHeadingOffset(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_OrbitLocationCameraController_getCameraPitchOffset(nint thisHandle, out nint outErrorHandle);

        /// <summary>
        /// Booleans cross the boundary as sbyte; the accessors convert to and from bool.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_OrbitLocationCameraController_getIsCameraDistanceInteractive(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_OrbitLocationCameraController_getIsCameraHeadingOffsetInteractive(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_OrbitLocationCameraController_getIsCameraPitchOffsetInteractive(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_OrbitLocationCameraController_getMaxCameraDistance(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_OrbitLocationCameraController_getMaxCameraHeadingOffset(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_OrbitLocationCameraController_getMaxCameraPitchOffset(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_OrbitLocationCameraController_getMinCameraDistance(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_OrbitLocationCameraController_getMinCameraHeadingOffset(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_OrbitLocationCameraController_getMinCameraPitchOffset(nint thisHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_OrbitLocationCameraController_getTargetLocation(nint thisHandle, out nint outErrorHandle);

        /// <summary>
        /// Returns a raw native task handle that MoveCameraAsync wraps in a CoreTask. Duration
        /// crosses as a float, matching the Single parameter of the managed method.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_OrbitLocationCameraController_moveCameraAsync(nint thisHandle, double distanceDelta, double headingDelta, double pitchDelta, float duration, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setCameraDistance(nint thisHandle, double value, out nint outErrorHandle);

        /// <summary>
        /// The function pointer uses the Cdecl convention to match the UnmanagedCallersOnly
        /// handlers below. targetHandle is the opaque value native code hands back to them on each
        /// notification.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setCameraDistanceChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setCameraHeadingOffset(nint thisHandle, double value, out nint outErrorHandle);

        /// <summary>
        /// Same registration shape as the distance callback, for heading changes.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setCameraHeadingOffsetChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setCameraPitchOffset(nint thisHandle, double value, out nint outErrorHandle);

        /// <summary>
        /// Same registration shape as the distance callback, for pitch changes.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setCameraPitchOffsetChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, void> callback, nint targetHandle, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setIsCameraDistanceInteractive(nint thisHandle, sbyte value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setIsCameraHeadingOffsetInteractive(nint thisHandle, sbyte value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setIsCameraPitchOffsetInteractive(nint thisHandle, sbyte value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setMaxCameraDistance(nint thisHandle, double value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setMaxCameraHeadingOffset(nint thisHandle, double value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setMaxCameraPitchOffset(nint thisHandle, double value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setMinCameraDistance(nint thisHandle, double value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setMinCameraHeadingOffset(nint thisHandle, double value, out nint outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_OrbitLocationCameraController_setMinCameraPitchOffset(nint thisHandle, double value, out nint outErrorHandle);

        /// <summary>
        /// Native code calls this on a distance change, passing the targetHandle given at
        /// registration. It resolves the weak GCHandle to the wrapper. It calls DistanceChanged
        /// only if the wrapper and its weakly held listener are both still alive; otherwise it only
        /// records the callback in the trace.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateOrbitLocationCameraController_CameraDistanceChanged(IntPtr targetHandle)
        {
            // The 'as' cast gives null when the weak handle's target has been collected, and the
            // checks below rely on that.
            CoreOrbitLocationCameraController __instance = GCHandle.FromIntPtr(targetHandle).Target as CoreOrbitLocationCameraController;
            // The trace records IntPtr.Zero as the instance when the wrapper is gone.
            long callId = InteropTrace.Log.BeginCallback("CameraController_distanceChanged", __instance != null ? __instance.Handle : IntPtr.Zero);
            // Three conditions must all hold: the wrapper is alive, a listener is registered
            // (field non-null), and that listener has not been collected.
            if (__instance != null && __instance._weakCameraDistanceChangedCallback != null && __instance._weakCameraDistanceChangedCallback.TryGetTarget(out ICoreCallback_CameraController_DistanceChanged __callback__))
            {
                __callback__.DistanceChanged();
            }
            // Keeps the wrapper reachable until the listener call has returned.
            GC.KeepAlive(__instance);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateOrbitLocationCameraController_CameraHeadingOffsetChanged(IntPtr targetHandle)
        {
            // Same flow as the distance handler, dispatching to HeadingChanged through the heading
            // listener field.
            CoreOrbitLocationCameraController __instance = GCHandle.FromIntPtr(targetHandle).Target as CoreOrbitLocationCameraController;
            long callId = InteropTrace.Log.BeginCallback("CameraController_headingChanged", __instance != null ? __instance.Handle : IntPtr.Zero);
            if (__instance != null && __instance._weakCameraHeadingOffsetChangedCallback != null && __instance._weakCameraHeadingOffsetChangedCallback.TryGetTarget(out ICoreCallback_CameraController_HeadingChanged __callback__))
            {
                __callback__.HeadingChanged();
            }
            GC.KeepAlive(__instance);
            InteropTrace.Log.EndCallback(callId);
        }

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateOrbitLocationCameraController_CameraPitchOffsetChanged(IntPtr targetHandle)
        {
            // Same flow as the distance handler, dispatching to PitchChanged through the pitch
            // listener field.
            CoreOrbitLocationCameraController __instance = GCHandle.FromIntPtr(targetHandle).Target as CoreOrbitLocationCameraController;
            long callId = InteropTrace.Log.BeginCallback("CameraController_pitchChanged", __instance != null ? __instance.Handle : IntPtr.Zero);
            if (__instance != null && __instance._weakCameraPitchOffsetChangedCallback != null && __instance._weakCameraPitchOffsetChangedCallback.TryGetTarget(out ICoreCallback_CameraController_PitchChanged __callback__))
            {
                __callback__.PitchChanged();
            }
            GC.KeepAlive(__instance);
            InteropTrace.Log.EndCallback(callId);
        }




        /// <summary>
        /// Moves the camera using an animated transition in the scene.
        /// </summary>
        public CoreTask MoveCameraAsync(Double distanceDelta, Double headingDelta, Double pitchDelta, Single duration)
        {


            // Starts an animated move by the given distance, heading and pitch deltas over the
            // given duration, and returns a CoreTask for it. A strong GCHandle keeps this
            // controller rooted while the task is outstanding.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_moveCameraAsync", Handle);
            // Normal handle, so the controller stays reachable during the animation even if the
            // caller drops every reference to it. It is released on task completion, or right away
            // if no task comes back.
            var thisHandle = GCHandle.Alloc(this);
            var returnValueRaw = CoreRT_OrbitLocationCameraController_moveCameraAsync((IntPtr)(CoreWrapperBase)this, distanceDelta, headingDelta, pitchDelta, duration, out var __exception__outError);
            InteropTrace.Log.EndNativeCall(callId, returnValueRaw, __exception__outError);
            // Wraps the raw task handle. Which release path runs below depends on whether this
            // gives a task.
            CoreTask returnValue = CoreTask.PrivateCreateFromHandle(returnValueRaw);
            if (returnValue != null)
            {
                // Declared first and assigned afterwards, so the lambda can refer to itself and
                // unsubscribe.
                EventHandler completedHandler = null;
                completedHandler = (object _, EventArgs _) =>
                {
                    // Unsubscribing stops the task's event from holding the closure, and with it
                    // the captured handle, after the first completion.
                    returnValue.Completed -= completedHandler;
                    // The lambda captures the local variable itself, so the IsAllocated check here
                    // and on the no-task path sees the same state and avoids a second Free, which
                    // GCHandle rejects.
                    if (thisHandle.IsAllocated) thisHandle.Free();
                };
                returnValue.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated) thisHandle.Free();
            // Runs after the completion hookup, so by the time the error is examined the handle is
            // either already freed or tied to the task. CheckError also receives that handle and a
            // true flag.
            Interop.CheckError(__exception__outError, true, thisHandle);
            return returnValue;
        }

    
        /// <summary>
        /// Registers or clears the CameraDistanceChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCameraDistanceChangedCallback(ICoreCallback_CameraController_DistanceChanged? callback)
        {
            // When callback is null, native code receives these defaults, a zero target and a null
            // function pointer, which unregisters the handler.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of the static handler. Its UnmanagedCallersOnly attribute is what allows
                // taking it as an unmanaged Cdecl function pointer.
                nativeCallback = &OnPrivateOrbitLocationCameraController_CameraDistanceChanged;
                // Stored before the native call, so a notification arriving right after
                // registration already finds the listener. Registering again replaces the previous
                // listener.
                _weakCameraDistanceChangedCallback = new System.WeakReference<ICoreCallback_CameraController_DistanceChanged>(callback);
                // Creates the shared weak self-handle on first use. Later registrations, for any
                // of the three callbacks, reuse it.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Cleared before native code is told, so a notification arriving in between finds
                // no listener and is dropped.
                _weakCameraDistanceChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setCameraDistanceChangedCallback", Handle);
            // Casts this through its explicit conversion to pass the wrapper's raw handle.
            CoreRT_OrbitLocationCameraController_setCameraDistanceChangedCallback((IntPtr)(this), nativeCallback, targetHandle, out __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            // Same KeepAlive-then-CheckError order as the property accessors.
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the CameraHeadingOffsetChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCameraHeadingOffsetChangedCallback(ICoreCallback_CameraController_HeadingChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            if (callback != null)
            {
                // Heading counterpart of the distance registration; the static heading handler
                // becomes the native callback.
                nativeCallback = &OnPrivateOrbitLocationCameraController_CameraHeadingOffsetChanged;
                _weakCameraHeadingOffsetChangedCallback = new System.WeakReference<ICoreCallback_CameraController_HeadingChanged>(callback);
                // Shares the weak self-handle with the other callbacks, creating it only if none
                // exists yet.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Cleared before the native unregister call, so any notification arriving in
                // between is dropped.
                _weakCameraHeadingOffsetChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setCameraHeadingOffsetChangedCallback", Handle);
            CoreRT_OrbitLocationCameraController_setCameraHeadingOffsetChangedCallback((IntPtr)(this), nativeCallback, targetHandle, out __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the CameraPitchOffsetChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCameraPitchOffsetChangedCallback(ICoreCallback_CameraController_PitchChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, void> nativeCallback = null;
            if (callback != null)
            {
                // Pitch counterpart of the distance registration; the static pitch handler becomes
                // the native callback.
                nativeCallback = &OnPrivateOrbitLocationCameraController_CameraPitchOffsetChanged;
                _weakCameraPitchOffsetChangedCallback = new System.WeakReference<ICoreCallback_CameraController_PitchChanged>(callback);
                // Shares the weak self-handle with the other callbacks, creating it only if none
                // exists yet.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Cleared before the native unregister call, so any notification arriving in
                // between is dropped.
                _weakCameraPitchOffsetChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitLocationCameraController_setCameraPitchOffsetChangedCallback", Handle);
            // Same native registration shape as the other two setters: the raw handle, the
            // function pointer or null, and the target or zero.
            CoreRT_OrbitLocationCameraController_setCameraPitchOffsetChangedCallback((IntPtr)(this), nativeCallback, targetHandle, out __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
