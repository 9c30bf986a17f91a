/*
 * Wraps a native marker symbol element built from a geometry and a multilayer symbol, and exposes
 * both as read/write properties. The public constructor creates the native object. Getters wrap
 * the returned handles with the CoreGeometry and CoreMultilayerSymbol factories, and setters pass
 * the new wrapper to native code. Every call is traced, keeps the wrappers involved reachable with
 * GC.KeepAlive until the native call returns, and passes the error output to Interop.CheckError.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed class CoreVectorMarkerSymbolElement : CoreWrapperBase
	{
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VectorMarkerSymbolElement_createWithGeometryAndSymbol", ExactSpelling = true)]
		private static extern unsafe global::System.IntPtr CoreRT_VectorMarkerSymbolElement_createWithGeometryAndSymbol(global::System.IntPtr geometry, global::System.IntPtr multilayerSymbol, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VectorMarkerSymbolElement_destroy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_VectorMarkerSymbolElement_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VectorMarkerSymbolElement_getGeometry", ExactSpelling = true)]
		private static extern unsafe global::System.IntPtr CoreRT_VectorMarkerSymbolElement_getGeometry(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VectorMarkerSymbolElement_getSymbol", ExactSpelling = true)]
		private static extern unsafe global::System.IntPtr CoreRT_VectorMarkerSymbolElement_getSymbol(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VectorMarkerSymbolElement_setGeometry", ExactSpelling = true)]
		private static extern unsafe void CoreRT_VectorMarkerSymbolElement_setGeometry(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_VectorMarkerSymbolElement_setSymbol", ExactSpelling = true)]
		private static extern unsafe void CoreRT_VectorMarkerSymbolElement_setSymbol(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

		/// <summary>
		/// Wraps the given handle as is; the public constructor passes zero and sets the real
		/// handle afterwards.
		/// </summary>
		private CoreVectorMarkerSymbolElement(System.IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Releases the native element; the caller supplies the error pointer, and it is not
		/// checked here.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
		{
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorMarkerSymbolElement_destroy", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			CoreRT_VectorMarkerSymbolElement_destroy((System.IntPtr)this, errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.HandleDestroyed(callId, this.Handle);
		}

		/// <summary>
		/// This type registers no native callbacks, so there is nothing to clear.
		/// </summary>
		protected override void DisposeCallbacks()
		{
		}

		/// <summary>
		/// A zero handle gives null; any other value is wrapped.
		/// </summary>
		internal static CoreVectorMarkerSymbolElement PrivateCreateFromHandle(System.IntPtr handle)
		{
			CoreVectorMarkerSymbolElement result = null;
			if (handle != System.IntPtr.Zero)
			{
				result = new CoreVectorMarkerSymbolElement(handle);
			}
			return result;
		}

		/// <summary>
		/// Wraps the handle even when it is zero, unlike PrivateCreateFromHandle.
		/// </summary>
		internal static CoreVectorMarkerSymbolElement PrivateCreateFromHandleInternal_CoreVectorMarkerSymbolElement(System.IntPtr handle)
		{
			return new CoreVectorMarkerSymbolElement(handle);
		}

		/// <summary>
		/// Creates the native element from a geometry and a symbol. If the error output is set, the
		/// wrapper is disposed before the error reaches Interop.CheckError.
		/// </summary>
		public unsafe CoreVectorMarkerSymbolElement(RuntimeCoreNet.GeneratedWrappers.CoreGeometry geometry, RuntimeCoreNet.GeneratedWrappers.CoreMultilayerSymbol multilayerSymbol) : this(System.IntPtr.Zero)
		{
			System.IntPtr resultHandle;
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorMarkerSymbolElement_createWithGeometryAndSymbol", System.IntPtr.Zero);
#pragma warning disable CS0612 // Type or member is obsolete
			resultHandle = CoreRT_VectorMarkerSymbolElement_createWithGeometryAndSymbol((System.IntPtr)geometry, (System.IntPtr)multilayerSymbol, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
			// Keeps both inputs reachable until the native create call has returned, so neither
			// can be collected while native code reads its handle.
			System.GC.KeepAlive(geometry);
			System.GC.KeepAlive(multilayerSymbol);
			this.SetHandle(resultHandle);
			if (errorInfoHandle != System.IntPtr.Zero)
			{
				this.Dispose();
			}
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
		}

		public unsafe RuntimeCoreNet.GeneratedWrappers.CoreGeometry Geometry
		{
			get
			{
				System.IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorMarkerSymbolElement_getGeometry", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
				var __result0 = CoreRT_VectorMarkerSymbolElement_getGeometry((System.IntPtr)this, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
				InteropTrace.Log.EndNativeCall(callId, __result0, errorInfoHandle);
				// The returned handle is wrapped before the error check, the same order used by
				// the Symbol getter.
				var __marshalledResult0 = RuntimeCoreNet.GeneratedWrappers.CoreGeometry.PrivateCreateFromHandle(__result0);
				System.GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle, true, default(GCHandle));
				return __marshalledResult0;
			}
			// Sends the new geometry to native code and keeps it alive until the call returns.
			set
			{
				System.IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorMarkerSymbolElement_setGeometry", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
				CoreRT_VectorMarkerSymbolElement_setGeometry((System.IntPtr)this, (System.IntPtr)value, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
				System.GC.KeepAlive(this);
				System.GC.KeepAlive(value);
				Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			}
		}

		public unsafe RuntimeCoreNet.GeneratedWrappers.CoreMultilayerSymbol Symbol
		{
			get
			{
				System.IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorMarkerSymbolElement_getSymbol", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
				var __result0 = CoreRT_VectorMarkerSymbolElement_getSymbol((System.IntPtr)this, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
				InteropTrace.Log.EndNativeCall(callId, __result0, errorInfoHandle);
				// Wraps the returned handle with the multilayer symbol factory.
				var __marshalledResult0 = RuntimeCoreNet.GeneratedWrappers.CoreMultilayerSymbol.PrivateCreateFromHandle(__result0);
				System.GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle, true, default(GCHandle));
				return __marshalledResult0;
			}
			// Sends the new symbol to native code; both wrappers stay reachable across the call.
			set
			{
				System.IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_VectorMarkerSymbolElement_setSymbol", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
				CoreRT_VectorMarkerSymbolElement_setSymbol((System.IntPtr)this, (System.IntPtr)value, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
				System.GC.KeepAlive(this);
				System.GC.KeepAlive(value);
				Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			}
		}
	}
}
