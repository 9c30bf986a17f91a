/*
 * Exposes read-only properties of a native stretch renderer object through a managed wrapper
 * derived from CoreRasterRenderer. Each getter follows the same sequence: log the native call,
 * invoke the exported function with the wrapper's handle and an error slot, log the result, and
 * wrap any returned handle. It then keeps the wrapper alive past the call and hands the error slot
 * to Interop.CheckError before returning.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// BaseStretchRenderer class.
	/// </summary>
	[EditorBrowsable( EditorBrowsableState.Never )]
	internal class CoreBaseStretchRenderer : CoreRasterRenderer 
	{
		#region Interop methods

		/// <summary>
		/// Each import takes the native object handle plus a pointer to an IntPtr that the native
		/// side fills with an error handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe sbyte CoreRT_BaseStretchRenderer_getEstimateStatistics(System.IntPtr thisHandle, System.IntPtr* errorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_BaseStretchRenderer_getGammas(System.IntPtr thisHandle, System.IntPtr* errorHandle);
		[System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
		[System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static extern unsafe IntPtr CoreRT_BaseStretchRenderer_getStretchParameters(System.IntPtr thisHandle, System.IntPtr* errorHandle);

		#endregion

		#region Constructors
       
		/// <summary>
		/// Protected, so only derived wrappers and the factory methods below build instances; the
		/// handle goes straight to CoreRasterRenderer.
		/// </summary>
		protected CoreBaseStretchRenderer(IntPtr handle) : base(handle) { }

		#endregion

		//  *** Native handle carrying constructors should be internal (or private to the object being instantiated) ***

		internal static new CoreBaseStretchRenderer? PrivateCreateFromHandle(IntPtr handle)
		{
			// Delegates to the base factory and downcasts with as, so the result is null when the
			// base returns null or an object that is not a CoreBaseStretchRenderer.
			return CoreRasterRenderer.PrivateCreateFromHandle(handle) as CoreBaseStretchRenderer;
		}

		/// <summary>
		/// Unlike PrivateCreateFromHandle, this always constructs a new wrapper, even for a zero
		/// handle.
		/// </summary>
		internal static new CoreBaseStretchRenderer PrivateCreateFromHandleInternal_CoreBaseStretchRenderer(IntPtr handle)
		{
			return new CoreBaseStretchRenderer(handle);
		}

		#region public properties

      public unsafe bool EstimateStatistics
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BaseStretchRenderer_getEstimateStatistics", this.Handle );
				// The native flag comes back as a signed byte and any nonzero value reads as true,
				// so 1 or -1 give true and only 0 gives false.
				var result = CoreRT_BaseStretchRenderer_getEstimateStatistics( this, &errorHandle) != 0;
				InteropTrace.Log.EndNativeCall( callId, System.IntPtr.Zero, errorHandle );
				// Keeps the wrapper reachable until the native call has returned, so garbage
				// collection cannot release its handle while native code still uses it.
				System.GC.KeepAlive( this );
				Interop.CheckError(errorHandle, true, new GCHandle());
				return result;
			}
		}
      public unsafe CoreArray Gammas
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BaseStretchRenderer_getGammas", this.Handle );
				IntPtr result = CoreRT_BaseStretchRenderer_getGammas( this, &errorHandle);
				InteropTrace.Log.EndNativeCall( callId, result, errorHandle );
				// The returned array handle is wrapped before the error slot is checked.
				CoreArray wrappedResult = CoreArray.PrivateCreateFromHandle(result);
				System.GC.KeepAlive( this );
				Interop.CheckError(errorHandle, true, new GCHandle());
				return wrappedResult;
			}
		}
      public unsafe CoreStretchParameters StretchParameters
		{
			get
			{
				IntPtr errorHandle;
				long callId = InteropTrace.Log.BeginNativeCall( "CoreRT_BaseStretchRenderer_getStretchParameters", this.Handle );
				IntPtr result = CoreRT_BaseStretchRenderer_getStretchParameters( this, &errorHandle);
				InteropTrace.Log.EndNativeCall( callId, result, errorHandle );
				CoreStretchParameters wrappedResult = CoreStretchParameters.PrivateCreateFromHandle(result);
				System.GC.KeepAlive( this );
				Interop.CheckError(errorHandle, true, new GCHandle());
				return wrappedResult;
			}
		}
		#endregion

		#region Callback setup

		#endregion
		#region Public methods
		#endregion
	}
}
