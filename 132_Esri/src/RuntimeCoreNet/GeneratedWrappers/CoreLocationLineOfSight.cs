/*
 * Wraps a native line-of-sight analysis between an observer point and a target point. Constructors
 * create the native object, store its handle and register the instance. ObserverLocation and
 * TargetLocation forward each read and write to native calls, wrap returned handles as CorePoint,
 * and pass errors to Interop.CheckError after tracing. PrivateCreateFromHandle reuses a wrapper
 * already recorded for the handle and instance id before making a new one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Unlike CoreLocationDistanceMeasurement, this class registers no change callback.
	/// </summary>
	internal sealed class CoreLocationLineOfSight : CoreLineOfSight
	{
		#region private

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationLineOfSight_create", ExactSpelling = true)]
		[Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
		private static extern unsafe nint CoreRT_LocationLineOfSight_create(
			IntPtr* outErrorHandle);

		/// <summary>
		/// Takes the observer and target as native handles and returns the new object's handle.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationLineOfSight_createWithLocations", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationLineOfSight_createWithLocations(
			IntPtr observerLocation,
			IntPtr targetLocation,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationLineOfSight_getObserverLocation", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationLineOfSight_getObserverLocation(
			IntPtr thisHandle,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationLineOfSight_getTargetLocation", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationLineOfSight_getTargetLocation(
			IntPtr thisHandle,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationLineOfSight_setObserverLocation", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationLineOfSight_setObserverLocation(
			IntPtr thisHandle,
			IntPtr value,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationLineOfSight_setTargetLocation", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationLineOfSight_setTargetLocation(
			IntPtr thisHandle,
			IntPtr value,
			IntPtr* outErrorHandle);

		/// <summary>
		/// Used by the public constructors with IntPtr.Zero; SetHandle attaches the real handle
		/// later.
		/// </summary>
		private CoreLocationLineOfSight(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Wraps an existing native object with its known instance id.
		/// </summary>
		private CoreLocationLineOfSight(IntPtr handle, System.Int64 instanceId) : base(handle, instanceId)
		{
		}

		#endregion private

		#region friend

		/// <summary>
		/// Returns null for a zero handle. Otherwise the instance id read from the handle selects
		/// any wrapper already recorded, and a new one is made only when none of this type matches.
		/// </summary>
		internal static CoreLocationLineOfSight PrivateCreateFromHandle(IntPtr handle)
		{
			CoreLocationLineOfSight newInstance = null;
			if (handle != IntPtr.Zero)
			{
				var instanceId = CoreAnalysis.GetCoreInstanceId(handle);
				newInstance = (CoreAnalysis.FromReferenceTable(handle, instanceId) as CoreLocationLineOfSight)
					?? new CoreLocationLineOfSight(handle, instanceId);
			}
			return newInstance;
		}

		/// <summary>
		/// Skips the lookup and always builds a new wrapper.
		/// </summary>
		internal static CoreLocationLineOfSight PrivateCreateFromHandleInternal_CoreLocationLineOfSight(IntPtr handle, System.Int64 instanceId)
		{
			return new CoreLocationLineOfSight(handle, instanceId);
		}

		#endregion friend

		#region Public API

		#region constructor

		/// <summary>
		/// Creates a native line of sight with no locations.
		/// </summary>
		[Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
		public unsafe CoreLocationLineOfSight() : this(IntPtr.Zero)
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationLineOfSight_create", IntPtr.Zero);
			var returnValue = CoreRT_LocationLineOfSight_create(
				&errorHandle
				);
			InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
			// Stored before the error check, so that Dispose can release it if the create call
			// failed.
			SetHandle(returnValue);
			if (errorHandle != IntPtr.Zero)
				Dispose();

			Interop.CheckError(errorHandle, true, default(GCHandle));

			RegisterInstance(returnValue);

		}

		/// <summary>
		/// Passes the handles of the two points to the native create call.
		/// </summary>
		public unsafe CoreLocationLineOfSight(CorePoint observerLocation, CorePoint targetLocation) : this(IntPtr.Zero)
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationLineOfSight_createWithLocations", IntPtr.Zero);
			var returnValue = CoreRT_LocationLineOfSight_createWithLocations(
				observerLocation,
				targetLocation,
				&errorHandle
				);
			InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
			// Keeps both point wrappers alive until native code has returned, since only their
			// handles crossed.
			GC.KeepAlive(observerLocation);
			GC.KeepAlive(targetLocation);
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
		/// Observer point. The getter wraps the returned handle through
		/// CorePoint.PrivateCreateFromHandle, and the setter passes the value's handle.
		/// </summary>
		public unsafe CorePoint ObserverLocation
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationLineOfSight_getObserverLocation", Handle);
				var returnValue = CoreRT_LocationLineOfSight_getObserverLocation(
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
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationLineOfSight_setObserverLocation", Handle);
				CoreRT_LocationLineOfSight_setObserverLocation(
					this,
					value,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

				// This object and the new point stay alive until the native setter returns.
				GC.KeepAlive(this);
				GC.KeepAlive(value);

				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}

		/// <summary>
		/// Target point, read and written the same way as ObserverLocation.
		/// </summary>
		public unsafe CorePoint TargetLocation
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationLineOfSight_getTargetLocation", Handle);
				var returnValue = CoreRT_LocationLineOfSight_getTargetLocation(
					this,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				// Wrapped before the error check, as in the observer getter.
				var managedReturnValue = CorePoint.PrivateCreateFromHandle(returnValue);

				GC.KeepAlive(this);

				Interop.CheckError(errorHandle, true, default(GCHandle));

				return managedReturnValue;
			}
			set
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationLineOfSight_setTargetLocation", Handle);
				CoreRT_LocationLineOfSight_setTargetLocation(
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

		#endregion getter

		#endregion public properties

		#endregion Public API

	}
}
