/*
 * Wraps a native geotrigger feed built on a CoreLocationDataSource. The constructor creates the
 * native feed from a data source and stores its handle. The Filter and LocationDataSource
 * properties forward to native getters and setters, wrap returned handles, trace each call and
 * pass its error handle to Interop.CheckError. Unlike the other two classes here,
 * PrivateCreateFromHandle builds a fresh wrapper for each handle, and the constructor registers
 * nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Derives from CoreGeotriggerFeed and, unlike the other two classes here, keeps no instance
	/// id.
	/// </summary>
	internal sealed class CoreLocationGeotriggerFeed : CoreGeotriggerFeed
	{
		#region private

		/// <summary>
		/// Native create call; the data source arrives as its handle.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationGeotriggerFeed_createWithLocationDataSource", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationGeotriggerFeed_createWithLocationDataSource(
			IntPtr locationDataSource,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationGeotriggerFeed_getFilter", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationGeotriggerFeed_getFilter(
			IntPtr thisHandle,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationGeotriggerFeed_getLocationDataSource", ExactSpelling = true)]
		private static extern unsafe nint CoreRT_LocationGeotriggerFeed_getLocationDataSource(
			IntPtr thisHandle,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationGeotriggerFeed_setFilter", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationGeotriggerFeed_setFilter(
			IntPtr thisHandle,
			IntPtr value,
			IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LocationGeotriggerFeed_setLocationDataSource", ExactSpelling = true)]
		private static extern unsafe void CoreRT_LocationGeotriggerFeed_setLocationDataSource(
			IntPtr thisHandle,
			IntPtr value,
			IntPtr* outErrorHandle);

		/// <summary>
		/// Takes the handle as given. The public constructor starts from IntPtr.Zero and sets the
		/// real handle after the create call.
		/// </summary>
		private CoreLocationGeotriggerFeed(IntPtr handle) : base(handle)
		{
		}

		#endregion private

		#region friend

		/// <summary>
		/// Returns null for a zero handle and otherwise a new wrapper each time. Two reads of the
		/// same native object therefore give two distinct managed objects.
		/// </summary>
		internal static CoreLocationGeotriggerFeed PrivateCreateFromHandle(IntPtr handle)
		{
			CoreLocationGeotriggerFeed newInstance = null;
			if (handle != IntPtr.Zero)
			{
				newInstance = new CoreLocationGeotriggerFeed(handle);
			}
			return newInstance;
		}

		/// <summary>
		/// Same as PrivateCreateFromHandle but without the zero check.
		/// </summary>
		internal static CoreLocationGeotriggerFeed PrivateCreateFromHandleInternal_CoreLocationGeotriggerFeed(IntPtr handle)
		{
			return new CoreLocationGeotriggerFeed(handle);
		}

		#endregion friend

		#region Public API

		#region constructor

		public unsafe CoreLocationGeotriggerFeed(CoreLocationDataSource locationDataSource) : this(IntPtr.Zero)
		{
			IntPtr errorHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationGeotriggerFeed_createWithLocationDataSource", IntPtr.Zero);
			var returnValue = CoreRT_LocationGeotriggerFeed_createWithLocationDataSource(
				locationDataSource,
				&errorHandle
				);
			InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
			// Keeps the data source wrapper alive until native code has finished with its handle.
			GC.KeepAlive(locationDataSource);
			// Stored even on failure, so that Dispose can release it before CheckError reports the
			// error.
			SetHandle(returnValue);
			if (errorHandle != IntPtr.Zero)
				Dispose();

			Interop.CheckError(errorHandle, true, default(GCHandle));

		}

		#endregion constructor

		#region public properties

		#region getter

		/// <summary>
		/// Filter expression, read and written through native calls. The getter wraps the returned
		/// handle and the setter passes the value's handle.
		/// </summary>
		public unsafe CoreArcadeExpression Filter
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationGeotriggerFeed_getFilter", Handle);
				var returnValue = CoreRT_LocationGeotriggerFeed_getFilter(
					this,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				var managedReturnValue = CoreArcadeExpression.PrivateCreateFromHandle(returnValue);

				GC.KeepAlive(this);

				Interop.CheckError(errorHandle, true, default(GCHandle));

				return managedReturnValue;
			}
			set
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationGeotriggerFeed_setFilter", Handle);
				CoreRT_LocationGeotriggerFeed_setFilter(
					this,
					value,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);

				GC.KeepAlive(this);
				// Keeps the new filter wrapper alive until the native setter has returned.
				GC.KeepAlive(value);

				Interop.CheckError(errorHandle, true, default(GCHandle));
			}
		}

		/// <summary>
		/// Data source the feed is built on, exchanged as a native handle in both directions.
		/// </summary>
		public unsafe CoreLocationDataSource LocationDataSource
		{
			get
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationGeotriggerFeed_getLocationDataSource", Handle);
				var returnValue = CoreRT_LocationGeotriggerFeed_getLocationDataSource(
					this,
					&errorHandle
					);
				InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
				// Wrapped through CoreLocationDataSource.PrivateCreateFromHandle before the error
				// check runs.
				var managedReturnValue = CoreLocationDataSource.PrivateCreateFromHandle(returnValue);

				GC.KeepAlive(this);

				Interop.CheckError(errorHandle, true, default(GCHandle));

				return managedReturnValue;
			}
			set
			{
				IntPtr errorHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_LocationGeotriggerFeed_setLocationDataSource", Handle);
				CoreRT_LocationGeotriggerFeed_setLocationDataSource(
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
