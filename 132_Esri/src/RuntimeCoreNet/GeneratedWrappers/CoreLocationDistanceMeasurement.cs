/*
 * Wraps a native distance measurement between two points behind a managed object. The constructors
 * create the native object, store its handle and register the instance. Each property forwards to
 * one native entry point, wraps returned handles as CoreDistance or CorePoint, traces the call
 * through InteropTrace and passes the error handle to Interop.CheckError. Change notifications run
 * the other way: SetMeasurementChangedCallback gives native code a static function pointer and a
 * weak GCHandle to this object. OnPrivateLocationDistanceMeasurement_MeasurementChanged turns that
 * handle back into the object and forwards the three distances to a weakly held callback.
 * DisposeCallbacks undoes the registration and frees the handle that keeps the disposer alive.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed partial class CoreLocationDistanceMeasurement : CoreAnalysis
	{
		#region private

		/// <summary>
		/// Every native entry point here takes a pointer to an error handle that it fills. A
		/// non-zero value means the call failed, and each caller below logs it and then hands it to
		/// Interop.CheckError.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_create", ExactSpelling = true)]
		[Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
		private static extern unsafe nint CoreRT_LocationDistanceMeasurement_create(
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_createWithLocations", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationDistanceMeasurement_createWithLocations(
			IntPtr startLocation,
			IntPtr endLocation,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_getDirectDistance", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationDistanceMeasurement_getDirectDistance(
			IntPtr thisHandle,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_getEndLocation", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationDistanceMeasurement_getEndLocation(
			IntPtr thisHandle,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_getHorizontalDistance", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationDistanceMeasurement_getHorizontalDistance(
			IntPtr thisHandle,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_getStartLocation", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationDistanceMeasurement_getStartLocation(
			IntPtr thisHandle,
			IntPtr* outErrorHandle);

		/// <summary>
		/// Returns the unit system enum by value, so the getter has no handle to wrap and logs
		/// IntPtr.Zero as its result.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_getUnitSystem", ExactSpelling = true)]
		private static extern unsafe CoreUnitSystem CoreRT_LocationDistanceMeasurement_getUnitSystem(
			IntPtr thisHandle,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_getVerticalDistance", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationDistanceMeasurement_getVerticalDistance(
			IntPtr thisHandle,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_setEndLocation", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDistanceMeasurement_setEndLocation(
			IntPtr thisHandle,
			IntPtr value,
			IntPtr* outErrorHandle);

		/// <summary>
		/// The callback receives, in order, the target handle given at registration and the handles
		/// of the direct, horizontal and vertical distances. SetMeasurementChangedCallback passes a
		/// null pointer with a zero target when clearing.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_setMeasurementChangedCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDistanceMeasurement_setMeasurementChangedCallback(
			IntPtr thisHandle,
			delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, IntPtr, void> callback,
			IntPtr targetHandle,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_setStartLocation", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDistanceMeasurement_setStartLocation(
			IntPtr thisHandle,
			IntPtr value,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationDistanceMeasurement_setUnitSystem", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationDistanceMeasurement_setUnitSystem(
			IntPtr thisHandle,
			CoreUnitSystem value,
			IntPtr* outErrorHandle);

		/// <summary>
		/// Used by the public constructors with IntPtr.Zero; the real handle is attached with
		/// SetHandle once the native create call returns.
		/// </summary>
		private CoreLocationDistanceMeasurement(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Wraps an existing native object whose instance id has already been read, as
		/// PrivateCreateFromHandle does.
		/// </summary>
		private CoreLocationDistanceMeasurement(IntPtr handle, System.Int64 instanceId) : base(handle, instanceId)
		{
		}

		/// <summary>
		/// Entered from native code through the function pointer registered in
		/// SetMeasurementChangedCallback. Because it is static, the object is recovered from
		/// targetHandle.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = [typeof(CallConvCdecl)])]
		private static void OnPrivateLocationDistanceMeasurement_MeasurementChanged(IntPtr targetHandle, IntPtr directDistance, IntPtr horizontalDistance, IntPtr verticalDistance)
		{
			// targetHandle came from _weakThisHandle, a weak GCHandle, so Target is null once this
			// object has been collected, and targetInstance then stays null.
			CoreLocationDistanceMeasurement targetInstance = GCHandle.FromIntPtr(targetHandle).Target as CoreLocationDistanceMeasurement;
			// The distances are wrapped before the receiver is known, so that whichever branch
			// runs, each wrapper is either passed on or disposed.
			var directDistanceManaged = CoreDistance.PrivateCreateFromHandle(directDistance);
			var horizontalDistanceManaged = CoreDistance.PrivateCreateFromHandle(horizontalDistance);
			var verticalDistanceManaged = CoreDistance.PrivateCreateFromHandle(verticalDistance);
			var callId = InteropTrace.Log.BeginCallback("LocationDistanceMeasurement_measurementChanged", targetInstance != null ? targetInstance.Handle : IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreDistance", directDistance);
			InteropTrace.Log.HandleReceived(callId, "CoreDistance", horizontalDistance);
			InteropTrace.Log.HandleReceived(callId, "CoreDistance", verticalDistance);
			// Forwards only when the instance is alive, a callback was registered and the weak
			// reference still holds it. In that case the callback receives the three wrappers.
			if (targetInstance != null && targetInstance._weakMeasurementChangedCallback != null && targetInstance._weakMeasurementChangedCallback.TryGetTarget(out ICoreCallback_LocationDistanceMeasurement_MeasurementChanged callback))
				callback.MeasurementChanged(directDistanceManaged, horizontalDistanceManaged, verticalDistanceManaged);
			else
			{
				// With no receiver, nothing else holds these wrappers, so they are disposed here.
				directDistanceManaged?.Dispose();
				horizontalDistanceManaged?.Dispose();
				verticalDistanceManaged?.Dispose();
			}
			// Keeps the instance reachable until the callback has returned, so it cannot be
			// collected in the middle of a notification.
			GC.KeepAlive(targetInstance);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Clears the native registration first, so native code no longer holds a target handle for
		/// this object. Then it frees the strong handle that keeps the disposer alive; IsAllocated
		/// covers the case where no callback was ever set.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			SetMeasurementChangedCallback(null);

			if (_strongDisposerHandle.IsAllocated)
				_strongDisposerHandle.Free();
		}

        /// <summary>
        /// Weak handle to this object whose IntPtr form is the target passed to native code.
        /// Because it is weak, the native registration does not keep the object alive.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Strong handle that keeps _weakThisHandleDisposer reachable until DisposeCallbacks frees
        /// it.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// Null until InitWeakThisHandle first runs, which makes it the marker that both handles
        /// have been allocated.
        /// </summary>
        private GCHandleDisposer _weakThisHandleDisposer = null;

        /// <summary>
        /// Allocates the handles at most once. Repeated registrations therefore reuse the same weak
        /// handle, and native code always sees the same target value.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, GCHandleType.Weak);
                _weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
                _strongDisposerHandle = GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// Held weakly, so the caller must keep its callback object alive itself. Once it is
        /// collected, notifications are dropped and their distances disposed.
        /// </summary>
        private System.WeakReference<ICoreCallback_LocationDistanceMeasurement_MeasurementChanged> _weakMeasurementChangedCallback;

		#endregion private

		#region friend

		/// <summary>
		/// Returns null for a zero handle. Otherwise it looks for a wrapper already recorded for
		/// this handle and instance id, so one native object maps to one managed instance. A new
		/// wrapper is created when none is found or when the one found is another type.
		/// </summary>
		internal static CoreLocationDistanceMeasurement PrivateCreateFromHandle(IntPtr handle)
		{
			CoreLocationDistanceMeasurement newInstance = null;
			if (handle != IntPtr.Zero)
			{
				var instanceId = CoreAnalysis.GetCoreInstanceId(handle);
				newInstance = (CoreAnalysis.FromReferenceTable(handle, instanceId) as CoreLocationDistanceMeasurement)
					?? new CoreLocationDistanceMeasurement(handle, instanceId);
			}
			return newInstance;
		}

		/// <summary>
		/// Builds a wrapper directly, skipping the lookup that PrivateCreateFromHandle does.
		/// </summary>
		internal static CoreLocationDistanceMeasurement PrivateCreateFromHandleInternal_CoreLocationDistanceMeasurement(IntPtr handle, System.Int64 instanceId)
		{
			return new CoreLocationDistanceMeasurement(handle, instanceId);
		}

		#endregion friend

		#region Public API

		#region constructor

		/// <summary>
		/// Creates a native measurement with no locations, following the same create, store and
		/// check sequence as the two-point constructor.
		/// </summary>
		[Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
		public unsafe CoreLocationDistanceMeasurement() : this(IntPtr.Zero)
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_create", IntPtr.Zero);
			var returnValue = CoreRT_LocationDistanceMeasurement_create(
				&errorHandle
				);
			InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
			// The handle is stored even when the call failed, so that Dispose has it to release
			// before CheckError reports the error.
			SetHandle(returnValue);
			if (errorHandle != IntPtr.Zero)
				Dispose();

			Interop.CheckError(errorHandle, true, default(GCHandle));

			RegisterInstance(returnValue);

		}

		/// <summary>
		/// Builds the measurement from a start point and an end point. The CorePoint arguments are
		/// passed where IntPtr is expected, so only their native handles reach the create call.
		/// </summary>
		public unsafe CoreLocationDistanceMeasurement(CorePoint startLocation, CorePoint endLocation) : this(IntPtr.Zero)
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_createWithLocations", IntPtr.Zero);
			var returnValue = CoreRT_LocationDistanceMeasurement_createWithLocations(
				startLocation,
				endLocation,
				&errorHandle
				);
			InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
			// Keeps the point wrappers alive until the native call has returned, since only their
			// handles were passed.
			GC.KeepAlive(startLocation);
			GC.KeepAlive(endLocation);
			SetHandle(returnValue);
			if (errorHandle != IntPtr.Zero)
				Dispose();

			Interop.CheckError(errorHandle, true, default(GCHandle));

			RegisterInstance(returnValue);

		}

		#endregion constructor

		#region public properties

		#region getter

		/// <summary>
		/// Each read asks native code for the current direct distance and wraps the returned handle
		/// through CoreDistance.PrivateCreateFromHandle.
		/// </summary>
		public unsafe CoreDistance DirectDistance
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_getDirectDistance", Handle);
				// this converts to its native handle here. GC.KeepAlive(this) below keeps the
				// object from being collected while native code uses that handle.
				var returnValue = CoreRT_LocationDistanceMeasurement_getDirectDistance(
					this,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var managedReturnValue = CoreDistance.PrivateCreateFromHandle(returnValue);

				GC.KeepAlive(this);

				// Checked after wrapping and KeepAlive, so tracing and the keep-alive happen
				// whether or not the call failed.
				Interop.CheckError(errorHandle, true, default(GCHandle));

				return managedReturnValue;
			}
		}

		/// <summary>
		/// The setter passes the new point's handle and keeps both this object and the point alive
		/// until the native call returns.
		/// </summary>
		public unsafe CorePoint EndLocation
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_getEndLocation", Handle);
				var returnValue = CoreRT_LocationDistanceMeasurement_getEndLocation(
					this,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var managedReturnValue = CorePoint.PrivateCreateFromHandle(returnValue);

				GC.KeepAlive(this);

				Interop.CheckError(errorHandle, true, default(GCHandle));

				return managedReturnValue;
			}
			set
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_setEndLocation", Handle);
				CoreRT_LocationDistanceMeasurement_setEndLocation(
					this,
					value,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				GC.KeepAlive(value);

				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}

		/// <summary>
		/// Horizontal part of the measurement, read the same way as DirectDistance.
		/// </summary>
		public unsafe CoreDistance HorizontalDistance
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_getHorizontalDistance", Handle);
				var returnValue = CoreRT_LocationDistanceMeasurement_getHorizontalDistance(
					this,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var managedReturnValue = CoreDistance.PrivateCreateFromHandle(returnValue);

				GC.KeepAlive(this);

				Interop.CheckError(errorHandle, true, default(GCHandle));

				return managedReturnValue;
			}
		}

		/// <summary>
		/// Start point, read and written the same way as EndLocation.
		/// </summary>
		public unsafe CorePoint StartLocation
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_getStartLocation", Handle);
				var returnValue = CoreRT_LocationDistanceMeasurement_getStartLocation(
					this,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var managedReturnValue = CorePoint.PrivateCreateFromHandle(returnValue);

				GC.KeepAlive(this);

				Interop.CheckError(errorHandle, true, default(GCHandle));

				return managedReturnValue;
			}
			set
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_setStartLocation", Handle);
				CoreRT_LocationDistanceMeasurement_setStartLocation(
					this,
					value,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				GC.KeepAlive(value);

				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}

		/// <summary>
		/// The unit system travels as an enum value, so neither accessor wraps a handle or keeps a
		/// value argument alive.
		/// </summary>
		public unsafe CoreUnitSystem UnitSystem
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_getUnitSystem", Handle);
				var returnValue = CoreRT_LocationDistanceMeasurement_getUnitSystem(
					this,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);

				Interop.CheckError(errorHandle, true, default(GCHandle));

				return returnValue;
			}
			set
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_setUnitSystem", Handle);
				CoreRT_LocationDistanceMeasurement_setUnitSystem(
					this,
					value,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);

				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}

		/// <summary>
		/// Vertical part of the measurement, read the same way as DirectDistance.
		/// </summary>
		public unsafe CoreDistance VerticalDistance
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_getVerticalDistance", Handle);
				var returnValue = CoreRT_LocationDistanceMeasurement_getVerticalDistance(
					this,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var managedReturnValue = CoreDistance.PrivateCreateFromHandle(returnValue);

				GC.KeepAlive(this);

				Interop.CheckError(errorHandle, true, default(GCHandle));

				return managedReturnValue;
			}
		}

		#endregion getter

		#endregion public properties

		#endregion Public API

	
        /// <summary>
        /// Registers or clears the MeasurementChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetMeasurementChangedCallback(ICoreCallback_LocationDistanceMeasurement_MeasurementChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            // These defaults describe the clearing case: a null function pointer and a zero target
            // are what native code receives when callback is null.
            delegate* unmanaged[Cdecl]<IntPtr, IntPtr, IntPtr, IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Address of the static entry point; native code calls it with targetHandle as its
                // first argument.
                nativeCallback = &OnPrivateLocationDistanceMeasurement_MeasurementChanged;
                // Replaces any earlier callback, which is no longer reachable from this object.
                _weakMeasurementChangedCallback = new System.WeakReference<ICoreCallback_LocationDistanceMeasurement_MeasurementChanged>(callback);
                InitWeakThisHandle();
                // This IntPtr is what OnPrivateLocationDistanceMeasurement_MeasurementChanged
                // turns back into this object.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Clearing leaves the GCHandles allocated; only DisposeCallbacks frees the strong
                // one.
                _weakMeasurementChangedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationDistanceMeasurement_setMeasurementChangedCallback", Handle);
            CoreRT_LocationDistanceMeasurement_setMeasurementChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Uses the single-argument CheckError overload, unlike the property accessors.
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
