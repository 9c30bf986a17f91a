/*
 * Wraps a native KML container object and exposes its child nodes, open state, partial visibility
 * and list item type as properties. Every accessor follows the same sequence: it starts an interop
 * trace entry, calls the native export with the object's handle and an out error handle, and ends
 * the trace entry. It then converts the raw result, keeps the managed objects alive, and raises
 * any native error through Interop.CheckError. Instances come from handles through the static
 * factories, because the constructors are protected.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers {
	internal partial class CoreKMLContainer : CoreKMLNode {
		/// <summary>
		/// Initializes a new instance of the CoreKMLContainer class using a handle.
		/// </summary>
		/// <param name="handle">Native object handle.</param>
		protected CoreKMLContainer(IntPtr handle) : base(handle) {

		}
		/// <summary>
		/// Initializes a new instance of the CoreKMLContainer class using a handle and an instance id.
		/// </summary>
		/// <param name="handle">Native object handle.</param>
		/// <param name="instanceId">Native object instance id.</param>
		protected CoreKMLContainer(IntPtr handle, long instanceId) : base(handle, instanceId) {

		}
		/// <summary>
		/// Delegates to the base node factory and narrows the result with as, so it returns null
		/// when the handle yields a node that is not a container.
		/// </summary>
		internal static new CoreKMLContainer PrivateCreateFromHandle(IntPtr handle) {
			var returnValue = CoreKMLNode.PrivateCreateFromHandle(handle) as CoreKMLContainer;
			return returnValue;
		}
		/// <summary>
		/// Builds the wrapper directly from a handle and instance id without going through
		/// CoreKMLNode.PrivateCreateFromHandle.
		/// </summary>
		internal static CoreKMLContainer PrivateCreateFromHandleInternal_CoreKMLContainer(IntPtr handle, long instanceId) {
			return new CoreKMLContainer(handle, instanceId);
		}
		/// <summary>
		/// Gets and sets the CoreVector value for CoreKMLContainer.ChildNodes
		/// </summary>
		
		public CoreVector ChildNodes {
			// The raw vector handle is passed to the trace end call and is wrapped before the
			// error check, so the returned handle is already wrapped when any native error is
			// reported.
			get {
				var _outErrorHandle = System.IntPtr.Zero;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLContainer_getChildNodes", Handle);
				var _returnValue = CoreRT_KMLContainer_getChildNodes(this, out _outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, _returnValue, _outErrorHandle);
				var _wrappedReturnValue = CoreVector.PrivateCreateFromHandle(_returnValue);
				// Keeps this wrapper reachable until after the native call, so it cannot be
				// collected while native code is still using its handle.
				GC.KeepAlive(this);
				Interop.CheckError(_outErrorHandle);
				return _wrappedReturnValue;
			}
			set {
				var _outErrorHandle = System.IntPtr.Zero;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLContainer_setChildNodes", Handle);
				CoreRT_KMLContainer_setChildNodes(this, value, out _outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _outErrorHandle);
				GC.KeepAlive(this);
				// The vector passed in is kept alive in the same way, because only its handle
				// reaches native code.
				GC.KeepAlive(value);
				Interop.CheckError(_outErrorHandle);
			}
		}
		/// <summary>
		/// Gets and sets the System.Boolean value for CoreKMLContainer.IsOpen
		/// </summary>
		
		public Boolean IsOpen {
			get {
				var _outErrorHandle = System.IntPtr.Zero;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLContainer_getIsOpen", Handle);
				var _returnValue = CoreRT_KMLContainer_getIsOpen(this, out _outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _outErrorHandle);
				// Native code returns the flag as a signed byte, and any nonzero value reads as
				// true, so both 1 and -1 give true.
				var _wrappedReturnValue = _returnValue != 0;
				GC.KeepAlive(this);
				Interop.CheckError(_outErrorHandle);
				return _wrappedReturnValue;
			}
			set {
				var _outErrorHandle = System.IntPtr.Zero;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLContainer_setIsOpen", Handle);
				// Booleans cross the boundary as a signed byte, with true sent as 1 and false as
				// 0, which matches the nonzero test in the getter.
				CoreRT_KMLContainer_setIsOpen(this, (System.SByte)(value ? 1 : 0), out _outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(_outErrorHandle);
			}
		}
		/// <summary>
		/// Gets the System.Boolean value for CoreKMLContainer.IsPartiallyVisible
		/// </summary>
		
		public Boolean IsPartiallyVisible {
			// This property is read-only, since no setter export is declared for it.
			get {
				var _outErrorHandle = System.IntPtr.Zero;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLContainer_getIsPartiallyVisible", Handle);
				var _returnValue = CoreRT_KMLContainer_getIsPartiallyVisible(this, out _outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _outErrorHandle);
				var _wrappedReturnValue = _returnValue != 0;
				GC.KeepAlive(this);
				Interop.CheckError(_outErrorHandle);
				return _wrappedReturnValue;
			}
		}
		/// <summary>
		/// Gets and sets the CoreKMLListItemType value for CoreKMLContainer.ListItemType
		/// </summary>
		
		public CoreKMLListItemType ListItemType {
			get {
				var _outErrorHandle = System.IntPtr.Zero;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLContainer_getListItemType", Handle);
				var _returnValue = CoreRT_KMLContainer_getListItemType(this, out _outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _outErrorHandle);
				// The native export already returns the enum type, so no conversion is needed.
				var _wrappedReturnValue = _returnValue;
				GC.KeepAlive(this);
				Interop.CheckError(_outErrorHandle);
				return _wrappedReturnValue;
			}
			// The enum value is passed through unchanged, and nothing here checks that it is a
			// defined member.
			set {
				var _outErrorHandle = System.IntPtr.Zero;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_KMLContainer_setListItemType", Handle);
				CoreRT_KMLContainer_setListItemType(this, value, out _outErrorHandle);
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, _outErrorHandle);
				GC.KeepAlive(this);
				Interop.CheckError(_outErrorHandle);
			}
		}
		#region Native Methods

		/// <summary>
		/// Each export takes the object handle first and reports failure through the trailing out
		/// error handle, which the accessors pass to Interop.CheckError.
		/// </summary>
		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static partial IntPtr CoreRT_KMLContainer_getChildNodes(IntPtr thisHandle, out IntPtr outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static partial SByte CoreRT_KMLContainer_getIsOpen(IntPtr thisHandle, out IntPtr outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static partial SByte CoreRT_KMLContainer_getIsPartiallyVisible(IntPtr thisHandle, out IntPtr outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static partial CoreKMLListItemType CoreRT_KMLContainer_getListItemType(IntPtr thisHandle, out IntPtr outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static partial void CoreRT_KMLContainer_setChildNodes(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static partial void CoreRT_KMLContainer_setIsOpen(IntPtr thisHandle, SByte value, out IntPtr outErrorHandle);

		[LibraryImport("RuntimeCoreNet200_8_2.dll")]
		private static partial void CoreRT_KMLContainer_setListItemType(IntPtr thisHandle, CoreKMLListItemType value, out IntPtr outErrorHandle);
		#endregion Native Methods
	}
}
