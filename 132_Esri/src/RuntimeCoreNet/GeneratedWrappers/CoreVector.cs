/*
 * Wraps a native vector of CoreElement values in a sealed managed class and sends each operation
 * through a P/Invoke entry point. Every instance method follows the same sequence: it opens a
 * trace entry and calls the native function with this wrapper and a pointer for error output. It
 * then closes the trace entry, keeps the wrappers involved reachable with GC.KeepAlive, and passes
 * the error output to Interop.CheckError before returning. Native code reports added and removed
 * elements through two static unmanaged callbacks. These reach the wrapper through a weak GCHandle
 * and reach the listener through a weak reference, so a subscription keeps neither of them alive.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	internal sealed partial class CoreVector : CoreWrapperBase
	{
		/// <summary>
		/// Weak GCHandle to this wrapper, passed to native code as the callback target so the
		/// static callbacks can find the wrapper without rooting it. InitWeakThisHandle allocates
		/// it at most once, and both callbacks share it.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle _weakThisHandle;
		/// <summary>
		/// Normal (strong) handle that roots _weakThisHandleDisposer for as long as it stays
		/// allocated; DisposeCallbacks frees it.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
		/// <summary>
		/// Holds _weakThisHandle; a non-null value is the marker InitWeakThisHandle uses to skip a
		/// second allocation.
		/// </summary>
		private CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
		/// <summary>
		/// Listener for additions, held weakly: once the listener is collected, TryGetTarget fails
		/// in the callback and the event is dropped.
		/// </summary>
		private System.WeakReference<ICoreCallback_Vector_ElementAdded> _weakElementAddedCallback;
		/// <summary>
		/// Listener for removals, held weakly under the same rule as the added listener.
		/// </summary>
		private System.WeakReference<ICoreCallback_Vector_ElementRemoved> _weakElementRemovedCallback;

		/// <summary>
		/// Each native entry point takes a pointer to an IntPtr that receives error information;
		/// the callers treat a non-zero value there as an error.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_add", ExactSpelling = true)]
		private static extern unsafe global::System.Int64 CoreRT_Vector_add(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_addArray", ExactSpelling = true)]
		private static extern unsafe global::System.Int64 CoreRT_Vector_addArray(global::System.IntPtr thisHandle, global::System.IntPtr vector2, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_at", ExactSpelling = true)]
		private static extern unsafe global::System.IntPtr CoreRT_Vector_at(global::System.IntPtr thisHandle, global::System.Int64 position, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_contains", ExactSpelling = true)]
		private static extern unsafe global::System.SByte CoreRT_Vector_contains(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_create", ExactSpelling = true)]
		private static extern unsafe global::System.IntPtr CoreRT_Vector_create(global::RuntimeCoreNet.GeneratedWrappers.CoreElementType valueType, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_destroy", ExactSpelling = true)]
		private static extern unsafe void CoreRT_Vector_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_first", ExactSpelling = true)]
		private static extern unsafe global::System.IntPtr CoreRT_Vector_first(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_getSize", ExactSpelling = true)]
		private static extern unsafe global::System.Int64 CoreRT_Vector_getSize(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_getValueType", ExactSpelling = true)]
		private static extern unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreElementType CoreRT_Vector_getValueType(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_indexOf", ExactSpelling = true)]
		private static extern unsafe global::System.Int64 CoreRT_Vector_indexOf(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_insert", ExactSpelling = true)]
		private static extern unsafe void CoreRT_Vector_insert(global::System.IntPtr thisHandle, global::System.Int64 position, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_isEmpty", ExactSpelling = true)]
		private static extern unsafe global::System.SByte CoreRT_Vector_isEmpty(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_isEqual", ExactSpelling = true)]
		private static extern unsafe global::System.SByte CoreRT_Vector_isEqual(global::System.IntPtr thisHandle, global::System.IntPtr vector2, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_last", ExactSpelling = true)]
		private static extern unsafe global::System.IntPtr CoreRT_Vector_last(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_move", ExactSpelling = true)]
		private static extern unsafe void CoreRT_Vector_move(global::System.IntPtr thisHandle, global::System.Int64 oldPosition, global::System.Int64 newPosition, global::System.IntPtr* outErrorHandle);

		/// <summary>
		/// Static entry point: it takes no vector handle.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_npos", ExactSpelling = true)]
		private static extern unsafe global::System.Int64 CoreRT_Vector_npos(global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_remove", ExactSpelling = true)]
		private static extern unsafe void CoreRT_Vector_remove(global::System.IntPtr thisHandle, global::System.Int64 position, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_removeAll", ExactSpelling = true)]
		private static extern unsafe void CoreRT_Vector_removeAll(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

		/// <summary>
		/// The callback pointer receives the target handle, a position and an element handle, in
		/// that order, with the Cdecl convention. When clearing, the setter passes a null pointer
		/// and a zero target.
		/// </summary>
		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_setElementAddedCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_Vector_setElementAddedCallback(global::System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<global::System.IntPtr, global::System.Int64, global::System.IntPtr, void> callback, global::System.IntPtr targetHandle, global::System.IntPtr* outErrorHandle);

		[DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Vector_setElementRemovedCallback", ExactSpelling = true)]
		private static extern unsafe void CoreRT_Vector_setElementRemovedCallback(global::System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<global::System.IntPtr, global::System.Int64, global::System.IntPtr, void> callback, global::System.IntPtr targetHandle, global::System.IntPtr* outErrorHandle);

		/// <summary>
		/// Wraps the given handle as is; the public constructor passes zero here and sets the real
		/// handle after the native create call.
		/// </summary>
		private CoreVector(System.IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Runs the runtime environment hook before any member of this type is first used,
		/// including every native call below.
		/// </summary>
		static CoreVector()
		{
			Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
		}

		/// <summary>
		/// Releases the native vector; the error pointer comes from the caller and is only written
		/// here, not checked.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(System.IntPtr* errorInfoHandle)
		{
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_destroy", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			CoreRT_Vector_destroy((System.IntPtr)this, errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.HandleDestroyed(callId, this.Handle);
		}

		/// <summary>
		/// Clears both registrations before freeing the strong handle, so native code is first
		/// handed a null callback and a zero target for each event. Each setter makes a native call
		/// on this wrapper's handle. The IsAllocated check covers a wrapper that never registered a
		/// callback, whose handle still has its default value.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			this.SetElementAddedCallback(null);
			this.SetElementRemovedCallback(null);
			if (this._strongDisposerHandle.IsAllocated)
			{
				this._strongDisposerHandle.Free();
			}
		}

		/// <summary>
		/// Allocates the weak self handle, its disposer and the strong handle to that disposer only
		/// on the first call; later calls from either setter reuse the same three.
		/// </summary>
		private void InitWeakThisHandle()
		{
			if (this._weakThisHandleDisposer == null)
			{
				this._weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
				this._weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(this._weakThisHandle);
				this._strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(this._weakThisHandleDisposer);
			}
		}

		/// <summary>
		/// A zero handle gives null, so a native result of IntPtr.Zero becomes a null wrapper; any
		/// other value is wrapped.
		/// </summary>
		internal static CoreVector PrivateCreateFromHandle(System.IntPtr handle)
		{
			CoreVector result = null;
			if (handle != System.IntPtr.Zero)
			{
				result = new CoreVector(handle);
			}
			return result;
		}

		/// <summary>
		/// Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
		/// </summary>
		internal static CoreVector PrivateCreateFromHandleInternal_CoreVector(System.IntPtr handle)
		{
			return new CoreVector(handle);
		}

		/// <summary>
		/// Creates a native vector whose elements have the given CoreElementType. The wrapper first
		/// exists with a zero handle and then takes the native result through SetHandle. If the
		/// error output is set, the wrapper is disposed before the error reaches
		/// Interop.CheckError, so a failed construction does not leave a live wrapper holding the
		/// returned handle.
		/// </summary>
		public unsafe CoreVector(RuntimeCoreNet.GeneratedWrappers.CoreElementType valueType) : this(System.IntPtr.Zero)
		{
			System.IntPtr resultHandle;
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_create", System.IntPtr.Zero);
#pragma warning disable CS0612 // Type or member is obsolete
			resultHandle = CoreRT_Vector_create(valueType, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);
			this.SetHandle(resultHandle);
			if (errorInfoHandle != System.IntPtr.Zero)
			{
				this.Dispose();
			}
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
		}

		/// <summary>
		/// Element count read from native code on every access; nothing is cached on the managed
		/// side.
		/// </summary>
		public unsafe global::System.Int64 Size
		{
			get
			{
				System.IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_getSize", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
				var __result0 = CoreRT_Vector_getSize((System.IntPtr)this, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
				// Zero is logged as the result because the value is a count, not a handle; only
				// calls that return handles log their result here.
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
				// Keeps this wrapper reachable until the native call has returned, so it cannot be
				// collected while native code is still using its handle.
				System.GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle, true, default(GCHandle));
				return __result0;
			}
		}

		/// <summary>
		/// Element type reported by the native vector, read again on each access.
		/// </summary>
		public unsafe RuntimeCoreNet.GeneratedWrappers.CoreElementType ValueType
		{
			get
			{
				System.IntPtr errorInfoHandle;
				var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_getValueType", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
				var __result0 = CoreRT_Vector_getValueType((System.IntPtr)this, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
				// Logged with a zero result for the same reason as Size: the value is an enum, not
				// a handle.
				InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
				System.GC.KeepAlive(this);
				Interop.CheckError(errorInfoHandle, true, default(GCHandle));
				return __result0;
			}
		}

		/// <summary>
		/// Entered from native code when an element is added. targetHandle is the weak self handle,
		/// so if the wrapper has been collected, Target is null and owner is null. The element
		/// handle is wrapped before the listener is looked up. With a live listener the wrapper is
		/// handed to it; otherwise it is disposed here. GC.KeepAlive keeps owner reachable until
		/// the listener has returned.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateMutableArray_ElementAdded(System.IntPtr targetHandle, System.Int64 position, System.IntPtr element)
		{
			var owner = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreVector;
			var param_position = position;
			var param_element = CoreElement.PrivateCreateFromHandle(element);
			var callId = InteropTrace.Log.BeginCallback("Vector_elementAdded", owner != null ? owner.Handle : System.IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreElement", element);
			ICoreCallback_Vector_ElementAdded callback;
			// All three checks must pass: a live owner, a registered listener, and a listener not
			// yet collected. Failing any one of them takes the dispose branch.
			if (owner != null && owner._weakElementAddedCallback != null && owner._weakElementAddedCallback.TryGetTarget(out callback))
			{
				callback.ElementAdded(param_position, param_element);
			}
			else
			{
				param_element?.Dispose();
			}
			System.GC.KeepAlive(owner);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Counterpart of the added callback for removals, with the same lookup through the weak
		/// self handle and the same ownership rule for the element wrapper.
		/// </summary>
		[UnmanagedCallersOnly(CallConvs = new Type[] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
		private static void OnPrivateMutableArray_ElementRemoved(System.IntPtr targetHandle, System.Int64 position, System.IntPtr element)
		{
			var owner = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreVector;
			var param_position = position;
			var param_element = CoreElement.PrivateCreateFromHandle(element);
			var callId = InteropTrace.Log.BeginCallback("Vector_elementRemoved", owner != null ? owner.Handle : System.IntPtr.Zero);
			InteropTrace.Log.HandleReceived(callId, "CoreElement", element);
			ICoreCallback_Vector_ElementRemoved callback;
			if (owner != null && owner._weakElementRemovedCallback != null && owner._weakElementRemovedCallback.TryGetTarget(out callback))
			{
				callback.ElementRemoved(param_position, param_element);
			}
			else
			{
				param_element?.Dispose();
			}
			System.GC.KeepAlive(owner);
			InteropTrace.Log.EndCallback(callId);
		}

		/// <summary>
		/// Appends one element and returns the native Int64 result unchanged; value stays reachable
		/// alongside this wrapper until the call completes.
		/// </summary>
		public unsafe global::System.Int64 Add(RuntimeCoreNet.GeneratedWrappers.CoreElement value)
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_add", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			var __result0 = CoreRT_Vector_add((System.IntPtr)this, (System.IntPtr)value, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			System.GC.KeepAlive(this);
			System.GC.KeepAlive(value);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			return __result0;
		}

		/// <summary>
		/// Overload taking another vector; it goes to the native addArray entry point rather than
		/// add, and it keeps vector2 alive across the call.
		/// </summary>
		public unsafe global::System.Int64 Add(RuntimeCoreNet.GeneratedWrappers.CoreVector vector2)
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_addArray", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			var __result0 = CoreRT_Vector_addArray((System.IntPtr)this, (System.IntPtr)vector2, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			System.GC.KeepAlive(this);
			System.GC.KeepAlive(vector2);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			return __result0;
		}

		/// <summary>
		/// Returns the element at position, wrapped by CoreElement.PrivateCreateFromHandle. The raw
		/// handle is logged before wrapping, and the wrapper is created before the error check
		/// runs.
		/// </summary>
		public unsafe RuntimeCoreNet.GeneratedWrappers.CoreElement At(global::System.Int64 position)
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_at", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			var __result0 = CoreRT_Vector_at((System.IntPtr)this, position, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, __result0, errorInfoHandle);
			var __marshalledResult0 = RuntimeCoreNet.GeneratedWrappers.CoreElement.PrivateCreateFromHandle(__result0);
			System.GC.KeepAlive(this);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			return __marshalledResult0;
		}

		/// <summary>
		/// The native result is a signed byte that is compared with zero, so 1 gives true and 0
		/// gives false.
		/// </summary>
		public unsafe global::System.Boolean Contains(RuntimeCoreNet.GeneratedWrappers.CoreElement value)
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_contains", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			var __result0 = CoreRT_Vector_contains((System.IntPtr)this, (System.IntPtr)value, &errorInfoHandle) != 0;
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			System.GC.KeepAlive(this);
			System.GC.KeepAlive(value);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			return __result0;
		}

		/// <summary>
		/// Same handling as At, for the first element.
		/// </summary>
		public unsafe RuntimeCoreNet.GeneratedWrappers.CoreElement First()
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_first", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			var __result0 = CoreRT_Vector_first((System.IntPtr)this, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, __result0, errorInfoHandle);
			var __marshalledResult0 = RuntimeCoreNet.GeneratedWrappers.CoreElement.PrivateCreateFromHandle(__result0);
			System.GC.KeepAlive(this);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			return __marshalledResult0;
		}

		/// <summary>
		/// Returns the native index unchanged; no value is translated on the managed side.
		/// </summary>
		public unsafe global::System.Int64 IndexOf(RuntimeCoreNet.GeneratedWrappers.CoreElement value)
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_indexOf", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			var __result0 = CoreRT_Vector_indexOf((System.IntPtr)this, (System.IntPtr)value, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			System.GC.KeepAlive(this);
			System.GC.KeepAlive(value);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			return __result0;
		}

		/// <summary>
		/// Inserts value at position; the position goes to native code without any managed range
		/// check.
		/// </summary>
		public unsafe void Insert(global::System.Int64 position, RuntimeCoreNet.GeneratedWrappers.CoreElement value)
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_insert", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			CoreRT_Vector_insert((System.IntPtr)this, position, (System.IntPtr)value, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			System.GC.KeepAlive(this);
			System.GC.KeepAlive(value);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
		}

		/// <summary>
		/// The native byte is compared with zero: any non-zero value means empty.
		/// </summary>
		public unsafe global::System.Boolean IsEmpty()
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_isEmpty", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			var __result0 = CoreRT_Vector_isEmpty((System.IntPtr)this, &errorInfoHandle) != 0;
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			System.GC.KeepAlive(this);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			return __result0;
		}

		/// <summary>
		/// Compares with another vector in native code; both wrappers are kept alive across the
		/// call, and the byte result maps to bool as in Contains.
		/// </summary>
		public unsafe global::System.Boolean IsEqual(RuntimeCoreNet.GeneratedWrappers.CoreVector vector2)
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_isEqual", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			var __result0 = CoreRT_Vector_isEqual((System.IntPtr)this, (System.IntPtr)vector2, &errorInfoHandle) != 0;
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			System.GC.KeepAlive(this);
			System.GC.KeepAlive(vector2);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			return __result0;
		}

		/// <summary>
		/// Same handling as At, for the last element.
		/// </summary>
		public unsafe RuntimeCoreNet.GeneratedWrappers.CoreElement Last()
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_last", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			var __result0 = CoreRT_Vector_last((System.IntPtr)this, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, __result0, errorInfoHandle);
			var __marshalledResult0 = RuntimeCoreNet.GeneratedWrappers.CoreElement.PrivateCreateFromHandle(__result0);
			System.GC.KeepAlive(this);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			return __marshalledResult0;
		}

		/// <summary>
		/// Moves the element at oldPosition to newPosition in native code; neither position is
		/// checked on the managed side.
		/// </summary>
		public unsafe void Move(global::System.Int64 oldPosition, global::System.Int64 newPosition)
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_move", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			CoreRT_Vector_move((System.IntPtr)this, oldPosition, newPosition, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			System.GC.KeepAlive(this);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
		}

		/// <summary>
		/// Static call with no vector handle, so the trace opens with IntPtr.Zero and there is no
		/// wrapper to keep alive.
		/// </summary>
		public static unsafe global::System.Int64 Npos()
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_npos", System.IntPtr.Zero);
#pragma warning disable CS0612 // Type or member is obsolete
			var __result0 = CoreRT_Vector_npos(&errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
			return __result0;
		}

		/// <summary>
		/// Removes by position, not by value.
		/// </summary>
		public unsafe void Remove(global::System.Int64 position)
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_remove", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			CoreRT_Vector_remove((System.IntPtr)this, position, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			System.GC.KeepAlive(this);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
		}

		/// <summary>
		/// Empties the vector with a single native call.
		/// </summary>
		public unsafe void RemoveAll()
		{
			System.IntPtr errorInfoHandle;
			var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_removeAll", this.Handle);
#pragma warning disable CS0612 // Type or member is obsolete
			CoreRT_Vector_removeAll((System.IntPtr)this, &errorInfoHandle);
#pragma warning restore CS0612 // Type or member is obsolete
			InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorInfoHandle);
			System.GC.KeepAlive(this);
			Interop.CheckError(errorInfoHandle, true, default(GCHandle));
		}
	
        /// <summary>
        /// Registers or clears the ElementAdded callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetElementAddedCallback(ICoreCallback_Vector_ElementAdded? callback)
        {
            // These defaults describe the clearing case: a null function pointer and a zero target
            // handle.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<global::System.IntPtr, global::System.Int64, global::System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Registration path: the address of the static callback, a weak reference to the
                // listener and the shared weak self handle are all prepared before the native
                // call.
                nativeCallback = &OnPrivateMutableArray_ElementAdded;
                _weakElementAddedCallback = new System.WeakReference<ICoreCallback_Vector_ElementAdded>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // After this, a late callback finds no listener and disposes the element wrapper
                // itself.
                _weakElementAddedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_setElementAddedCallback", Handle);
            CoreRT_Vector_setElementAddedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Registers or clears the ElementRemoved callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetElementRemovedCallback(ICoreCallback_Vector_ElementRemoved? callback)
        {
            // Same steps as SetElementAddedCallback, but for removals and their separate weak
            // listener field.
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<global::System.IntPtr, global::System.Int64, global::System.IntPtr, void> nativeCallback = null;
            if (callback != null)
            {
                // Both setters pass the same weak self handle as the target, so each static
                // callback recovers the same wrapper.
                nativeCallback = &OnPrivateMutableArray_ElementRemoved;
                _weakElementRemovedCallback = new System.WeakReference<ICoreCallback_Vector_ElementRemoved>(callback);
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // After this, a late removal callback finds no listener and disposes the element
                // wrapper itself.
                _weakElementRemovedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Vector_setElementRemovedCallback", Handle);
            CoreRT_Vector_setElementRemovedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
