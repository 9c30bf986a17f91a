/*
 * Wraps a native camera controller that orbits a target element. Each property accessor, the
 * constructor and the two async methods follow one path: call an imported entry point with the
 * wrapper's native handle and an out error handle, record the call in InteropTrace, keep the
 * wrapper reachable with GC.KeepAlive, and pass the error handle to Interop.CheckError.
 * MoveCameraAsync and SetTargetOffsetsAsync return a CoreTask and hold the wrapper with a normal
 * GCHandle until that task raises Completed. Three change notifications arrive through static
 * unmanaged entry points. These find the wrapper again through one shared weak GCHandle and
 * forward to callbacks held only by WeakReference. DisposeCallbacks unregisters all three with
 * native code and then frees the strong handle that keeps the weak handle's disposer alive.
 */
using System;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.Http.Json;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreOrbitGeoElementCameraController : CoreCameraController
	{
		#region Constructors copy to implementation class

        /// <summary>
        /// Weak GCHandle to this wrapper, allocated at most once by InitWeakThisHandle. Its IntPtr
        /// form is the target value handed to native code with every callback registration and
        /// passed back to the static handlers. Because the handle is weak, a registered callback
        /// never keeps the wrapper alive on its own; once the wrapper is collected the handlers see
        /// a null Target.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _weakThisHandle;

        /// <summary>
        /// Normal (strong) GCHandle on _weakThisHandleDisposer. It keeps the disposer object
        /// reachable even if no managed code holds it. DisposeCallbacks frees it after the
        /// callbacks have been unregistered.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;

        /// <summary>
        /// Disposer built around _weakThisHandle. A non-null value doubles as the flag
        /// InitWeakThisHandle tests, so registering several callbacks reuses one weak handle
        /// instead of allocating more.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer;

        /// <summary>
        /// Distance notification target, held weakly. The caller must keep its own strong reference
        /// to the callback object; if that object is collected, TryGetTarget fails in the static
        /// handler and notifications are dropped without any error. Null means no callback is
        /// registered.
        /// </summary>
        private System.WeakReference<ICoreCallback_CameraController_DistanceChanged> _weakCameraDistanceChangedCallback;

        /// <summary>
        /// Heading offset notification target, written by SetCameraHeadingOffsetChangedCallback and
        /// read by the static heading handler; the same weak-holding rule as the distance slot
        /// applies.
        /// </summary>
        private System.WeakReference<ICoreCallback_CameraController_HeadingChanged> _weakCameraHeadingOffsetChangedCallback;

        /// <summary>
        /// Pitch offset notification target, written by SetCameraPitchOffsetChangedCallback and
        /// read by the static pitch handler; null when no pitch callback is registered.
        /// </summary>
        private System.WeakReference<ICoreCallback_CameraController_PitchChanged> _weakCameraPitchOffsetChangedCallback;

        /// <summary>
        /// Wraps an existing native handle without calling native code. The public constructor also
        /// routes through here with IntPtr.Zero and assigns the real handle afterwards with
        /// SetHandle.
        /// </summary>
        private CoreOrbitGeoElementCameraController(System.IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Passes null to each of the three setters. Each one then sends a null function pointer
		/// and a zero target handle to its native registration function and clears its weak slot.
		/// This happens before the strong disposer handle is freed, so native code is told to drop
		/// every callback while the weak self handle still has its owner.
		/// </summary>
		protected override void DisposeCallbacks()
		{
            this.SetCameraDistanceChangedCallback((ICoreCallback_CameraController_DistanceChanged) null);
            this.SetCameraHeadingOffsetChangedCallback((ICoreCallback_CameraController_HeadingChanged) null);
            this.SetCameraPitchOffsetChangedCallback((ICoreCallback_CameraController_PitchChanged) null);
            // The strong handle is only allocated once any callback has been registered. A wrapper
            // that never registered one still holds the default handle, and a second call to this
            // method finds it already freed; in both cases the Free is skipped.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
		}

		/// <summary>
		/// Lazy, one-time setup of the self handle shared by all three callback registrations. For
		/// example, registering distance and then pitch callbacks allocates on the first call only;
		/// the second call finds the disposer non-null and reuses the same weak handle.
		/// </summary>
		private void InitWeakThisHandle()
		{
            if (_weakThisHandleDisposer == null)
            {
                // Weak type, so native code can hold the handle's IntPtr as a callback target
                // without preventing the wrapper from being collected.
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                // The weak handle is handed to a CoreWrapperBase.GCHandleDisposer instance, which
                // becomes its owner object for the rest of the wrapper's life.
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                // A normal handle on the disposer makes it reachable from the GC handle table,
                // independent of this wrapper's own lifetime, until DisposeCallbacks frees it.
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
		}

        /// <summary>
        /// Maps IntPtr.Zero to null, so a missing native object becomes a null wrapper. Any other
        /// handle gets a new wrapper on every call, so two calls with the same handle return two
        /// distinct managed objects over one native object.
        /// </summary>
        internal static CoreOrbitGeoElementCameraController/*?*/ PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreOrbitGeoElementCameraController? obj = null;

            if(handle != System.IntPtr.Zero )
            {
                obj = new CoreOrbitGeoElementCameraController(handle);
            }
            
            return obj;
		}

		/// <summary>
		/// Same as PrivateCreateFromHandle but with no zero test, so a zero handle yields a wrapper
		/// around IntPtr.Zero instead of null; callers need a handle they know is valid.
		/// </summary>
		internal static CoreOrbitGeoElementCameraController PrivateCreateFromHandleInternal_CoreOrbitGeoElementCameraController(System.IntPtr handle)
		{
			return new CoreOrbitGeoElementCameraController(handle);
		}

        /// <summary>
        /// Creates a new native controller for targetGeoElement at the given camera distance. It
        /// first chains to the private constructor with IntPtr.Zero, so the base class is built
        /// with no handle, and then stores the handle the native create function returns.
        /// </summary>
        public unsafe CoreOrbitGeoElementCameraController(CoreElement targetGeoElement, double distance) : this(System.IntPtr.Zero)
		{
            // The trace record opens with IntPtr.Zero as its subject because no native controller
            // exists until the create call returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_createWithTargetAndCameraDistance", IntPtr.Zero);
            System.IntPtr nativeReturn; System.IntPtr outErrorHandle;
            // The element is converted explicitly to its native handle. The distance is passed
            // through unchanged, and failure is reported through outErrorHandle rather than the
            // return value.
            nativeReturn = CoreRT_OrbitGeoElementCameraController_createWithTargetAndCameraDistance((System.IntPtr)targetGeoElement, distance, &outErrorHandle);
            // Unlike the double getters, this trace end records nativeReturn, so the log shows
            // which native handle the create call produced.
            InteropTrace.Log.EndNativeCall(callId, nativeReturn, outErrorHandle);
            // Only the element's raw handle crossed into native code. This call keeps the managed
            // element reachable until the create call has returned.
            GC.KeepAlive(targetGeoElement);
			// The handle is stored before the error test, so the Dispose call below acts on a
			// wrapper that already holds whatever the create call returned.
			this.SetHandle(nativeReturn);
            if (outErrorHandle != System.IntPtr.Zero)
            {
                // On a reported error the half-built wrapper is disposed first. The error handle
                // is then still passed to Interop.CheckError on the next line.
                Dispose();
            }
			// Runs whether or not Dispose ran above; with a zero error handle this is the normal
			// success path of the constructor.
			Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
		}
		#endregion

		#region Native methods

        /// <summary>
        /// Every import below takes the controller's native handle first (except create) and ends
        /// with a pointer to an error handle the native side fills in. ExactSpelling stops the
        /// runtime from probing for suffixed entry point names.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_createWithTargetAndCameraDistance", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_OrbitGeoElementCameraController_createWithTargetAndCameraDistance(System.IntPtr targetGeoElement, double distance, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Getter imports return their value directly; the value is read by the wrapper before the
        /// error handle is checked.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getCameraDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getCameraDistance(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getCameraHeadingOffset", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getCameraHeadingOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getCameraPitchOffset", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getCameraPitchOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Boolean state crosses the boundary as sbyte. The properties treat any nonzero value as
        /// true and send 1 or 0 when setting.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getIsAutoHeadingEnabled", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OrbitGeoElementCameraController_getIsAutoHeadingEnabled(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getIsAutoPitchEnabled", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OrbitGeoElementCameraController_getIsAutoPitchEnabled(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getIsAutoRollEnabled", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OrbitGeoElementCameraController_getIsAutoRollEnabled(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getIsCameraDistanceInteractive", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OrbitGeoElementCameraController_getIsCameraDistanceInteractive(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getIsCameraHeadingOffsetInteractive", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OrbitGeoElementCameraController_getIsCameraHeadingOffsetInteractive(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getIsCameraPitchOffsetInteractive", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_OrbitGeoElementCameraController_getIsCameraPitchOffsetInteractive(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getMaxCameraDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getMaxCameraDistance(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getMaxCameraHeadingOffset", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getMaxCameraHeadingOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getMaxCameraPitchOffset", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getMaxCameraPitchOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getMinCameraDistance", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getMinCameraDistance(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getMinCameraHeadingOffset", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getMinCameraHeadingOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getMinCameraPitchOffset", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getMinCameraPitchOffset(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw element handle that the TargetGeoElement property wraps via
        /// CoreElement.PrivateCreateFromHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getTargetGeoElement", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_OrbitGeoElementCameraController_getTargetGeoElement(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getTargetOffsetX", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getTargetOffsetX(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getTargetOffsetY", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getTargetOffsetY(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getTargetOffsetZ", ExactSpelling = true)]
        private static extern unsafe double CoreRT_OrbitGeoElementCameraController_getTargetOffsetZ(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// The vertical screen factor is the only single-precision value read from native code
        /// here; its setter also takes a float.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_getTargetVerticalScreenFactor", ExactSpelling = true)]
        private static extern unsafe float CoreRT_OrbitGeoElementCameraController_getTargetVerticalScreenFactor(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw native task handle that MoveCameraAsync wraps as a CoreTask. Distance,
        /// heading and pitch are passed as deltas, and the duration as a float.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_moveCameraAsync", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_OrbitGeoElementCameraController_moveCameraAsync(System.IntPtr thisHandle, double distanceDelta, double headingDelta, double pitchDelta, float duration, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setCameraDistance", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setCameraDistance(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Registers an unmanaged Cdecl function pointer together with an opaque target handle that
        /// native code passes back as the function's only argument. A null pointer with a zero
        /// target is what the setter methods send to clear the registration.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setCameraDistanceChangedCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setCameraDistanceChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setCameraHeadingOffset", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setCameraHeadingOffset(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setCameraHeadingOffsetChangedCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setCameraHeadingOffsetChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setCameraPitchOffset", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setCameraPitchOffset(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setCameraPitchOffsetChangedCallback", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setCameraPitchOffsetChangedCallback(System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<System.IntPtr, void> callback, System.IntPtr targetHandle, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Setter imports for boolean flags take the sbyte form produced by the properties, 1 for
        /// true and 0 for false.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setIsAutoHeadingEnabled", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setIsAutoHeadingEnabled(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setIsAutoPitchEnabled", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setIsAutoPitchEnabled(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setIsAutoRollEnabled", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setIsAutoRollEnabled(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setIsCameraDistanceInteractive", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setIsCameraDistanceInteractive(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setIsCameraHeadingOffsetInteractive", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setIsCameraHeadingOffsetInteractive(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setIsCameraPitchOffsetInteractive", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setIsCameraPitchOffsetInteractive(System.IntPtr thisHandle, sbyte value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setMaxCameraDistance", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setMaxCameraDistance(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setMaxCameraHeadingOffset", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setMaxCameraHeadingOffset(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setMaxCameraPitchOffset", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setMaxCameraPitchOffset(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setMinCameraDistance", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setMinCameraDistance(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setMinCameraHeadingOffset", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setMinCameraHeadingOffset(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setMinCameraPitchOffset", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setMinCameraPitchOffset(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setTargetOffsetX", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setTargetOffsetX(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setTargetOffsetY", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setTargetOffsetY(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setTargetOffsetZ", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setTargetOffsetZ(System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);

        /// <summary>
        /// Like moveCameraAsync, this returns a raw native task handle, here for animating the
        /// three target offsets over the given duration.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setTargetOffsetsAsync", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_OrbitGeoElementCameraController_setTargetOffsetsAsync(System.IntPtr thisHandle, double x, double y, double z, float duration, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_OrbitGeoElementCameraController_setTargetVerticalScreenFactor", ExactSpelling = true)]
        private static extern unsafe void CoreRT_OrbitGeoElementCameraController_setTargetVerticalScreenFactor(System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);

		#endregion

		#region Properties copy to implementation class

		#region CameraDistance
		/// <summary>
		/// Each double property below uses the same pattern. It opens a trace record keyed by
		/// this.Handle, calls the import with the wrapper cast to its native handle, and closes the
		/// trace with IntPtr.Zero since no handle is produced. It then keeps the wrapper reachable
		/// and checks the error handle, returning the value only after that check returns.
		/// </summary>
		public new unsafe double CameraDistance
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getCameraDistance", this.Handle);
                System.IntPtr outErrorHandle;
                // The explicit cast yields the native handle; nothing else references the wrapper
                // during the call, which is why GC.KeepAlive follows.
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getCameraDistance((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				// Keeps this wrapper reachable until the native call has returned, so it cannot be
				// collected while native code is still using the handle it passed.
				GC.KeepAlive(this);
				// The error check comes after KeepAlive and after the value was read, so the
				// returned value is whatever native code wrote, passed back only if CheckError
				// returns.
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				// The setter mirrors the getter: trace, native call with the new value, trace end,
				// KeepAlive, and then the error check. No value is read back, so a clamped or
				// rejected value is only visible through the getter or the error handle.
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setCameraDistance", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setCameraDistance((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region CameraHeadingOffset
		/// <summary>
		/// Heading offset read and write go straight to native code on every access; nothing is
		/// cached in the wrapper, so two reads may differ if native code changed it in between.
		/// </summary>
		public new unsafe double CameraHeadingOffset
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getCameraHeadingOffset", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getCameraHeadingOffset((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setCameraHeadingOffset", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setCameraHeadingOffset((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region CameraPitchOffset
		/// <summary>
		/// Pitch offset, same uncached pattern as the heading offset; writes are passed through
		/// unchanged as double.
		/// </summary>
		public new unsafe double CameraPitchOffset
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getCameraPitchOffset", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getCameraPitchOffset((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setCameraPitchOffset", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setCameraPitchOffset((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region IsAutoHeadingEnabled
		/// <summary>
		/// The boolean properties convert at the boundary. A native byte of 0 reads as false and
		/// any other value, such as 1 or -1, reads as true.
		/// </summary>
		public new unsafe bool IsAutoHeadingEnabled
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getIsAutoHeadingEnabled", this.Handle);
                System.IntPtr outErrorHandle;
                // The != 0 comparison is the sbyte-to-bool conversion; it happens before the trace
                // end and the error check.
                bool _nativeReturn = CoreRT_OrbitGeoElementCameraController_getIsAutoHeadingEnabled((System.IntPtr)this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setIsAutoHeadingEnabled", this.Handle);
				System.IntPtr outErrorHandle;
                // The ternary sends exactly 1 for true and 0 for false, so native code never
                // receives any other byte for this flag.
                CoreRT_OrbitGeoElementCameraController_setIsAutoHeadingEnabled((System.IntPtr)this, (sbyte)(value ? 1 : 0), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region IsAutoPitchEnabled
		/// <summary>
		/// Auto pitch flag, using the same sbyte round trip as the auto heading flag.
		/// </summary>
		public new unsafe bool IsAutoPitchEnabled
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getIsAutoPitchEnabled", this.Handle);
                System.IntPtr outErrorHandle;
                bool _nativeReturn = CoreRT_OrbitGeoElementCameraController_getIsAutoPitchEnabled((System.IntPtr)this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setIsAutoPitchEnabled", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setIsAutoPitchEnabled((System.IntPtr)this, (sbyte)(value ? 1 : 0), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region IsAutoRollEnabled
		/// <summary>
		/// Auto roll flag, same read and write conversion as the other boolean properties.
		/// </summary>
		public new unsafe bool IsAutoRollEnabled
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getIsAutoRollEnabled", this.Handle);
                System.IntPtr outErrorHandle;
                bool _nativeReturn = CoreRT_OrbitGeoElementCameraController_getIsAutoRollEnabled((System.IntPtr)this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setIsAutoRollEnabled", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setIsAutoRollEnabled((System.IntPtr)this, (sbyte)(value ? 1 : 0), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region IsCameraDistanceInteractive
		/// <summary>
		/// Flag for whether the camera distance is interactive, read and written through the same
		/// sbyte conversion.
		/// </summary>
		public new unsafe bool IsCameraDistanceInteractive
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getIsCameraDistanceInteractive", this.Handle);
                System.IntPtr outErrorHandle;
                bool _nativeReturn = CoreRT_OrbitGeoElementCameraController_getIsCameraDistanceInteractive((System.IntPtr)this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setIsCameraDistanceInteractive", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setIsCameraDistanceInteractive((System.IntPtr)this, (sbyte)(value ? 1 : 0), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region IsCameraHeadingOffsetInteractive
		/// <summary>
		/// Flag for whether the heading offset is interactive, read and written through the same
		/// sbyte conversion.
		/// </summary>
		public new unsafe bool IsCameraHeadingOffsetInteractive
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getIsCameraHeadingOffsetInteractive", this.Handle);
                System.IntPtr outErrorHandle;
                bool _nativeReturn = CoreRT_OrbitGeoElementCameraController_getIsCameraHeadingOffsetInteractive((System.IntPtr)this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setIsCameraHeadingOffsetInteractive", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setIsCameraHeadingOffsetInteractive((System.IntPtr)this, (sbyte)(value ? 1 : 0), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region IsCameraPitchOffsetInteractive
		/// <summary>
		/// Flag for whether the pitch offset is interactive, read and written through the same
		/// sbyte conversion.
		/// </summary>
		public new unsafe bool IsCameraPitchOffsetInteractive
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getIsCameraPitchOffsetInteractive", this.Handle);
                System.IntPtr outErrorHandle;
                bool _nativeReturn = CoreRT_OrbitGeoElementCameraController_getIsCameraPitchOffsetInteractive((System.IntPtr)this, &outErrorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setIsCameraPitchOffsetInteractive", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setIsCameraPitchOffsetInteractive((System.IntPtr)this, (sbyte)(value ? 1 : 0), &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region MaxCameraDistance
		/// <summary>
		/// Upper distance limit; each access is a separate native call, and the wrapper does not
		/// check it against MinCameraDistance.
		/// </summary>
		public new unsafe double MaxCameraDistance
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getMaxCameraDistance", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getMaxCameraDistance((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setMaxCameraDistance", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setMaxCameraDistance((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region MaxCameraHeadingOffset
		/// <summary>
		/// Upper heading offset limit; any value is forwarded unchanged and only the native error
		/// handle can report a rejection.
		/// </summary>
		public new unsafe double MaxCameraHeadingOffset
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getMaxCameraHeadingOffset", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getMaxCameraHeadingOffset((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setMaxCameraHeadingOffset", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setMaxCameraHeadingOffset((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region MaxCameraPitchOffset
		/// <summary>
		/// Upper pitch offset limit, forwarded unchanged with the same error handling as the other
		/// limits.
		/// </summary>
		public new unsafe double MaxCameraPitchOffset
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getMaxCameraPitchOffset", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getMaxCameraPitchOffset((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setMaxCameraPitchOffset", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setMaxCameraPitchOffset((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region MinCameraDistance
		/// <summary>
		/// Lower distance limit; setting it performs no managed comparison with MaxCameraDistance
		/// or CameraDistance.
		/// </summary>
		public new unsafe double MinCameraDistance
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getMinCameraDistance", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getMinCameraDistance((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setMinCameraDistance", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setMinCameraDistance((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region MinCameraHeadingOffset
		/// <summary>
		/// Lower heading offset limit, read and written directly through native code.
		/// </summary>
		public new unsafe double MinCameraHeadingOffset
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getMinCameraHeadingOffset", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getMinCameraHeadingOffset((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setMinCameraHeadingOffset", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setMinCameraHeadingOffset((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region MinCameraPitchOffset
		/// <summary>
		/// Lower pitch offset limit, read and written directly through native code.
		/// </summary>
		public new unsafe double MinCameraPitchOffset
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getMinCameraPitchOffset", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getMinCameraPitchOffset((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setMinCameraPitchOffset", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setMinCameraPitchOffset((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region TargetGeoElement
		/// <summary>
		/// Read-only: the target is fixed by the constructor in this wrapper, and this getter
		/// builds a fresh CoreElement wrapper from the native handle on each read.
		/// </summary>
		public  unsafe CoreElement TargetGeoElement
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getTargetGeoElement", this.Handle);
                System.IntPtr outErrorHandle;
                IntPtr nativeReturn = CoreRT_OrbitGeoElementCameraController_getTargetGeoElement((System.IntPtr)this, &outErrorHandle);
                // The trace end records the returned element handle rather than IntPtr.Zero, as
                // the constructor does.
                InteropTrace.Log.EndNativeCall(callId, nativeReturn, outErrorHandle);
                // The element wrapper is built before the error check. If native code returned
                // IntPtr.Zero, this yields whatever CoreElement.PrivateCreateFromHandle produces
                // for a zero handle.
                CoreElement _nativeReturn = CoreElement.PrivateCreateFromHandle(nativeReturn);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
		}

		#endregion

		#region TargetOffsetX
		/// <summary>
		/// Target offsets along X, Y and Z each have their own property with an immediate native
		/// setter. SetTargetOffsetsAsync sets all three together over a duration.
		/// </summary>
		public  unsafe double TargetOffsetX
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getTargetOffsetX", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getTargetOffsetX((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setTargetOffsetX", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setTargetOffsetX((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region TargetOffsetY
		/// <summary>
		/// Y component of the target offset, same immediate get and set path as X.
		/// </summary>
		public  unsafe double TargetOffsetY
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getTargetOffsetY", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getTargetOffsetY((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setTargetOffsetY", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setTargetOffsetY((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region TargetOffsetZ
		/// <summary>
		/// Z component of the target offset, same immediate get and set path as X and Y.
		/// </summary>
		public  unsafe double TargetOffsetZ
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getTargetOffsetZ", this.Handle);
                System.IntPtr outErrorHandle;
                double _nativeReturn = CoreRT_OrbitGeoElementCameraController_getTargetOffsetZ((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setTargetOffsetZ", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setTargetOffsetZ((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion

		#region TargetVerticalScreenFactor
		/// <summary>
		/// Single-precision property; the float value crosses the boundary with no conversion in
		/// either direction.
		/// </summary>
		public  unsafe float TargetVerticalScreenFactor
		{
			get
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_getTargetVerticalScreenFactor", this.Handle);
                System.IntPtr outErrorHandle;
                float _nativeReturn = CoreRT_OrbitGeoElementCameraController_getTargetVerticalScreenFactor((System.IntPtr)this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
                return _nativeReturn;
            }
			set
			{
				long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setTargetVerticalScreenFactor", this.Handle);
				System.IntPtr outErrorHandle;
                CoreRT_OrbitGeoElementCameraController_setTargetVerticalScreenFactor((System.IntPtr)this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(outErrorHandle, true, default(System.Runtime.InteropServices.GCHandle));
			}
		}

		#endregion
        #endregion

        #region Delegates and Callbacks copy to implementation class
        /// <summary>
        /// Static entry point native code calls with the Cdecl convention when the camera distance
        /// changes. UnmanagedCallersOnly means managed code cannot call it directly; only its
        /// address is taken in SetCameraDistanceChangedCallback.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateOrbitGeoElementCameraController_CameraDistanceChanged(IntPtr targetHandle)
        {
            // targetHandle is the IntPtr of the weak self handle registered with the callback. If
            // the wrapper has been collected, Target is null and the as-cast leaves wrapper null.
            CoreOrbitGeoElementCameraController? wrapper = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreOrbitGeoElementCameraController;
            // The trace name comes from the base callback interface rather than this class. With
            // no live wrapper the trace records IntPtr.Zero.
            long callId = InteropTrace.Log.BeginCallback("CameraController_distanceChanged", wrapper != null ? wrapper.Handle : IntPtr.Zero);
            ICoreCallback_CameraController_DistanceChanged callback;
            // The user callback runs only when all three hold: the wrapper is alive, a distance
            // callback is registered, and the weakly held callback object has not been collected.
            // Otherwise the notification is silently ignored.
            if (wrapper != null && wrapper._weakCameraDistanceChangedCallback != null && wrapper._weakCameraDistanceChangedCallback.TryGetTarget(out callback))
            {
                callback.DistanceChanged();
            }
            // Keeps the wrapper reachable until the user callback has finished, even though only
            // the callback is used after the lookup.
            GC.KeepAlive(wrapper);
            InteropTrace.Log.EndCallback(callId);
        }
        /// <summary>
        /// Heading offset notification entry point. It reaches the wrapper through the same weak
        /// self handle as the distance handler and reads only the heading slot.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateOrbitGeoElementCameraController_CameraHeadingOffsetChanged(IntPtr targetHandle)
        {
            // Same weak-handle lookup as in the distance handler; a collected wrapper gives null
            // here and no callback is run.
            CoreOrbitGeoElementCameraController? wrapper = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreOrbitGeoElementCameraController;
            long callId = InteropTrace.Log.BeginCallback("CameraController_headingChanged", wrapper != null ? wrapper.Handle : IntPtr.Zero);
            ICoreCallback_CameraController_HeadingChanged callback;
            // Invokes HeadingChanged only if the heading slot is set and its weak target is still
            // alive.
            if (wrapper != null && wrapper._weakCameraHeadingOffsetChangedCallback != null && wrapper._weakCameraHeadingOffsetChangedCallback.TryGetTarget(out callback))
            {
                callback.HeadingChanged();
            }
            GC.KeepAlive(wrapper);
            InteropTrace.Log.EndCallback(callId);
        }
        /// <summary>
        /// Pitch offset notification entry point; it reads only the pitch slot and otherwise
        /// follows the distance handler step for step.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new System.Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateOrbitGeoElementCameraController_CameraPitchOffsetChanged(IntPtr targetHandle)
        {
            CoreOrbitGeoElementCameraController? wrapper = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreOrbitGeoElementCameraController;
            long callId = InteropTrace.Log.BeginCallback("CameraController_pitchChanged", wrapper != null ? wrapper.Handle : IntPtr.Zero);
            ICoreCallback_CameraController_PitchChanged callback;
            // Invokes PitchChanged only if the pitch slot is set and its weak target is still
            // alive; otherwise the notification is dropped.
            if (wrapper != null && wrapper._weakCameraPitchOffsetChangedCallback != null && wrapper._weakCameraPitchOffsetChangedCallback.TryGetTarget(out callback))
            {
                callback.PitchChanged();
            }
            GC.KeepAlive(wrapper);
            InteropTrace.Log.EndCallback(callId);
        }
        #endregion

        #region Methods copy to implementation class

        #region MoveCameraAsync

        /// <summary>
        /// Starts an animated camera move by the given distance, heading and pitch deltas over
        /// duration, returning the native operation as a CoreTask. A normal GCHandle keeps this
        /// wrapper alive for as long as the task runs, even if the caller drops every reference to
        /// the controller.
        /// </summary>
        public unsafe CoreTask MoveCameraAsync(double distanceDelta, double headingDelta, double pitchDelta, float duration)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_moveCameraAsync", this.Handle);
            // The strong handle is allocated before the native call, so the wrapper is already
            // held if native code starts work immediately. It is freed either on completion or
            // straight away when no task comes back.
            System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            System.IntPtr outErrorHandle;
            System.IntPtr nativeReturn = CoreRT_OrbitGeoElementCameraController_moveCameraAsync((System.IntPtr)this, distanceDelta, headingDelta, pitchDelta, duration, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeReturn, outErrorHandle);
            // The native task handle is wrapped here; the branch below decides how thisHandle is
            // released based on whether a wrapper was produced.
            CoreTask _nativeReturn = CoreTask.PrivateCreateFromHandle(nativeReturn);
            if(_nativeReturn != null)
            {
                // Declared null first so the lambda can refer to its own delegate and remove
                // itself from Completed.
                EventHandler completedHandler = null; 
                completedHandler = (object? o, System.EventArgs e) =>
                {
                    // Unsubscribing inside the handler means it runs at most once per
                    // subscription, even if Completed is raised again.
                    _nativeReturn.Completed -= completedHandler;
                    // The IsAllocated test prevents freeing the handle twice, for example if
                    // completion is reported after the handle was already freed.
                    if(thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
    
                // Subscribing after the task wrapper exists ties the release of thisHandle to that
                // task's Completed event.
                _nativeReturn.Completed += completedHandler;
            }
            else
            {
                // With no task there is nothing to wait for, so the strong handle is released at
                // once rather than keeping the wrapper alive indefinitely.
                if(thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            }
			// The error check also receives thisHandle, so the allocation is available on the
			// error path; the task wrapper is returned only if CheckError returns.
			Interop.CheckError(outErrorHandle, true, thisHandle);
            return _nativeReturn;
        }
		#endregion

        #region SetTargetOffsetsAsync

        /// <summary>
        /// Animates the three target offsets to x, y and z over duration. It uses the same lifetime
        /// scheme as MoveCameraAsync: a strong handle on the wrapper is held until the returned
        /// task completes or is freed at once when no task is produced.
        /// </summary>
        public unsafe CoreTask SetTargetOffsetsAsync(double x, double y, double z, float duration)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setTargetOffsetsAsync", this.Handle);
            // Allocated before the native call and released later by the completion handler, or
            // immediately in the else branch below.
            System.Runtime.InteropServices.GCHandle thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            System.IntPtr outErrorHandle;
            System.IntPtr nativeReturn = CoreRT_OrbitGeoElementCameraController_setTargetOffsetsAsync((System.IntPtr)this, x, y, z, duration, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeReturn, outErrorHandle);
            // Wraps the returned native task handle; its null test selects deferred or immediate
            // release of thisHandle.
            CoreTask _nativeReturn = CoreTask.PrivateCreateFromHandle(nativeReturn);
            if(_nativeReturn != null)
            {
                EventHandler completedHandler = null; 
                completedHandler = (object? o, System.EventArgs e) =>
                {
                    // Self-removal keeps the handler from running again and from being left on the
                    // task after completion.
                    _nativeReturn.Completed -= completedHandler;
                    if(thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
    
                // Release of the strong handle is now tied to this task's Completed event.
                _nativeReturn.Completed += completedHandler;
            }
            else
            {
                if(thisHandle.IsAllocated)
                {
                    // No task was produced, so the strong handle is released immediately.
                    thisHandle.Free();
                }
            }
			// Passes thisHandle to the error check as MoveCameraAsync does, then returns the task
			// wrapper.
			Interop.CheckError(outErrorHandle, true, thisHandle);
            return _nativeReturn;
        }
		#endregion
        #endregion
    
        /// <summary>
        /// Registers or clears the CameraDistanceChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCameraDistanceChangedCallback(ICoreCallback_CameraController_DistanceChanged? callback)
        {
            // Defaults for the clear case: a zero target and a null function pointer, sent
            // unchanged when callback is null.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of the static distance handler; native code calls it with the target
                // handle as its only argument.
                nativeCallback = &OnPrivateOrbitGeoElementCameraController_CameraDistanceChanged;
                // Replaces any earlier distance callback, so at most one is registered at a time.
                _weakCameraDistanceChangedCallback = new System.WeakReference<ICoreCallback_CameraController_DistanceChanged>(callback);
                // Ensures the shared weak self handle exists before its IntPtr is taken on the
                // next line.
                InitWeakThisHandle();
                // Converts the weak handle to the opaque pointer native code stores and later
                // passes back to the static handler.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clears the slot so a notification arriving during or after this call finds no
                // distance callback and does nothing.
                _weakCameraDistanceChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setCameraDistanceChangedCallback", Handle);
            // The native registration is made even when clearing, with the null pointer and zero
            // target as arguments.
            CoreRT_OrbitGeoElementCameraController_setCameraDistanceChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper reachable until registration has returned, since only its native
            // handle and a weak handle were passed.
            System.GC.KeepAlive(this);
            // Uses the single-argument error check, unlike the property accessors, which also pass
            // a flag and a GCHandle.
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the CameraHeadingOffsetChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCameraHeadingOffsetChangedCallback(ICoreCallback_CameraController_HeadingChanged? callback)
        {
            // Defaults used when callback is null: no function pointer and a zero target handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of the static heading handler, called by native code with the shared
                // weak target handle.
                nativeCallback = &OnPrivateOrbitGeoElementCameraController_CameraHeadingOffsetChanged;
                // Overwrites any previous heading callback in its weak slot.
                _weakCameraHeadingOffsetChangedCallback = new System.WeakReference<ICoreCallback_CameraController_HeadingChanged>(callback);
                // Reuses or creates the weak self handle shared with the distance and pitch
                // registrations.
                InitWeakThisHandle();
                // The same target pointer value is sent for all three notification kinds, since
                // they share one weak handle.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the slot makes the static heading handler a no-op from now on.
                _weakCameraHeadingOffsetChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setCameraHeadingOffsetChangedCallback", Handle);
            // Registers or clears natively; on the clear path the null pointer and zero target are
            // what native code receives.
            CoreRT_OrbitGeoElementCameraController_setCameraHeadingOffsetChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper reachable through the registration call.
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the CameraPitchOffsetChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetCameraPitchOffsetChangedCallback(ICoreCallback_CameraController_PitchChanged? callback)
        {
            // Defaults used when callback is null: no function pointer and a zero target handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of the static pitch handler, called by native code with the shared weak
                // target handle.
                nativeCallback = &OnPrivateOrbitGeoElementCameraController_CameraPitchOffsetChanged;
                // Overwrites any previous pitch callback in its weak slot.
                _weakCameraPitchOffsetChangedCallback = new System.WeakReference<ICoreCallback_CameraController_PitchChanged>(callback);
                // Reuses or creates the weak self handle shared with the other two registrations.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing the slot makes the static pitch handler a no-op from now on.
                _weakCameraPitchOffsetChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrbitGeoElementCameraController_setCameraPitchOffsetChangedCallback", Handle);
            // Registers or clears the pitch notification natively with the pointer and target
            // chosen above.
            CoreRT_OrbitGeoElementCameraController_setCameraPitchOffsetChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            // Keeps the wrapper reachable until the registration call has returned.
            System.GC.KeepAlive(this);
            // The error handle is checked only after the weak slot was already updated, so the
            // managed slot reflects this call whatever native code reports.
            Interop.CheckError(errorHandle);
        }
}
}
