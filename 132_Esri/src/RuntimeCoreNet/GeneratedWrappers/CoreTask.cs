//This is a generated file - do not manually edit

namespace RuntimeCoreNet.GeneratedWrappers {
	
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.Marshalling;
	
	[GeneratedWrapperCodeAttribute("2.0.0")]
	internal sealed partial class CoreTask : CoreWrapperBase {
		
		#region Fields
		/// <summary>
		/// Subscribers to Completed. OnCompleted invokes them and then resets this field to null.
		/// </summary>
		private global::System.EventHandler _completedHandler;
		
		/// <summary>
		/// The strong reference to the callback object that native completion reaches, since
		/// _weakTaskCompletedCallback holds it only weakly. It also records whether completion has
		/// already been signalled.
		/// </summary>
		private InvokeActionOnCoreTaskCompletedHandler _coreCompletedCallbackHandler;
		
		/// <summary>
		/// Set only after native registration succeeds, so a failed registration is retried by the
		/// next subscriber.
		/// </summary>
		private bool _isTaskCompletedCallbackInitialized;
		
		/// <summary>
		/// Weak GCHandle to this wrapper. Its IntPtr is the target handed to native code, so the
		/// registration alone does not keep the wrapper reachable.
		/// </summary>
		private global::System.Runtime.InteropServices.GCHandle _weakThisHandle;
		
		/// <summary>
		/// Strong handle that keeps _weakThisHandleDisposer alive until DisposeCallbacks frees it.
		/// After that, the disposer's finalizer frees _weakThisHandle.
		/// </summary>
		private global::System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
		
		private global::RuntimeCoreNet.GeneratedWrappers.CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
		
		/// <summary>
		/// Read by OnPrivateFuture_TaskCompleted. It is null when no callback is registered.
		/// </summary>
		private global::System.WeakReference<ICoreCallback_Task_Completed> _weakTaskCompletedCallback;
		
		/// <summary>
		/// Serializes the check-and-register step in the Completed add accessor.
		/// </summary>
		private readonly object _thisLock = new object();
		#endregion
		
		#region Events
		public event global::System.EventHandler Completed {
			// The handler is appended before the lock is taken. The first subscriber registers the
			// native completion callback; later ones only check whether completion has already
			// happened.
			add {
				this._completedHandler += value;
				lock (_thisLock) {
					if (this._isTaskCompletedCallbackInitialized) {
						// Completion has already fired and OnCompleted has already run, so a late
						// subscriber is invoked right here instead of waiting for a callback that
						// will not come again.
						if (this._coreCompletedCallbackHandler.IsTaskCompleted) {
							value?.Invoke(this, global::System.EventArgs.Empty);
						}
						
					}
					else {
						// Wraps OnCompleted. The native callback reaches it through
						// OnPrivateFuture_TaskCompleted, which sets IsTaskCompleted before
						// invoking it.
						this._coreCompletedCallbackHandler = new InvokeActionOnCoreTaskCompletedHandler(this.OnCompleted);
						Exception exception = null;
						try {
							this.SetTaskCompletedCallback(this._coreCompletedCallbackHandler);
						}
						catch (Exception e) {
							// When registration throws, the subscribers receive Completed
							// immediately and OnCompleted clears the list, instead of waiting. The
							// exception is not rethrown.
							this._coreCompletedCallbackHandler = null;
							this.OnCompleted();
							exception = e;
						}
						// Stays false after a failure so the next add tries registration again.
						this._isTaskCompletedCallbackInitialized = (exception == null);
					}
				}
				
			}
			remove {
				this._completedHandler -= value;
			}
		}
		
		/// <summary>
		/// Invokes the handlers present at that moment once and then drops them all, so each
		/// current subscription is raised at most once by this call.
		/// </summary>
		private void OnCompleted() {
			this._completedHandler?.Invoke(this, global::System.EventArgs.Empty);
			this._completedHandler = null;
		}
		#endregion
		
		#region Construction
		private CoreTask(global::System.IntPtr handle) :
				base(handle) {
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Reached through the base PrivateDestroyHandle(bool) only while Handle is nonzero. The
		/// native destroy reports errors through errorInfoHandle, and the trace records the
		/// destroyed handle.
		/// </summary>
		protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle) {
			long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Task_destroy", this.Handle);
			CoreRT_Task_destroy(this, errorInfoHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
		}
		
		/// <summary>
		/// Runs from Dispose and from the finalizer, before the handle is destroyed. Passing null
		/// removes the native registration. Freeing the strong handle then lets the disposer be
		/// collected, and its finalizer releases the weak self handle.
		/// </summary>
		protected override void DisposeCallbacks() {
			this.SetTaskCompletedCallback(null);
			if (this._strongDisposerHandle.IsAllocated) {
				this._strongDisposerHandle.Free();
			}
			
		}
		
		private void InitWeakThisHandle() {
			// Allocates the handle pair at most once per wrapper, so repeated registrations reuse
			// the same target handle.
			if ((this._weakThisHandleDisposer == null)) {
				this._weakThisHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(this, global::System.Runtime.InteropServices.GCHandleType.Weak);
				this._weakThisHandleDisposer = new GCHandleDisposer(_weakThisHandle);
				this._strongDisposerHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(this._weakThisHandleDisposer);
			}
			
		}
		
		/// <summary>
		/// Maps a zero native handle to null; any other value gets a new wrapper.
		/// </summary>
		internal static CoreTask PrivateCreateFromHandle(global::System.IntPtr handle) {
			CoreTask returnValue = null;
			if ((handle != global::System.IntPtr.Zero)) {
				returnValue = new CoreTask(handle);
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Unlike PrivateCreateFromHandle, this wraps the handle even when it is zero.
		/// </summary>
		internal static CoreTask PrivateCreateFromHandleInternal_CoreTask(global::System.IntPtr handle) {
			CoreTask returnValue = new CoreTask(handle);
			return returnValue;
		}
		
		/// <summary>
		/// Native entry point using the cdecl convention. targetHandle is the IntPtr of
		/// _weakThisHandle, so Target is null once the wrapper has been collected. Nothing runs
		/// when either the wrapper or its callback object is gone.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] {typeof(global::System.Runtime.CompilerServices.CallConvCdecl)})]
		private static void OnPrivateFuture_TaskCompleted(global::System.IntPtr targetHandle) {
			CoreTask target = GCHandle.FromIntPtr(targetHandle).Target as CoreTask;
			long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginCallback("Task_completed", target?.Handle ?? IntPtr.Zero);
			if (((target != null) 
						&& ((target._weakTaskCompletedCallback != null) 
						&& target._weakTaskCompletedCallback.TryGetTarget(out ICoreCallback_Task_Completed taskCompletedCallback)))) {
				taskCompletedCallback.Completed();
			}
			
			// Keeps the wrapper reachable until the callback has finished.
			GC.KeepAlive(target);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndCallback(callId);
		}
		
		/// <summary>
		/// Same pattern as the other native calls: trace the call, make it, then trace the result.
		/// KeepAlive stops the finalizer from destroying the handle mid-call, and any error is then
		/// handed to Interop.CheckError. A nonzero sbyte means true.
		/// </summary>
		public unsafe bool Cancel() {
			global::System.IntPtr errorHandle;
			long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Task_cancel", this.Handle);
			bool returnValue = (CoreRT_Task_cancel(this, &errorHandle) != 0);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return returnValue;
		}
		
		public unsafe CoreElement Get() {
			global::System.IntPtr errorHandle;
			long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Task_get", this.Handle);
			global::System.IntPtr returnNativeValue = CoreRT_Task_get(this, &errorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, returnNativeValue, errorHandle);
			// The wrapper is built before the error check. A zero handle yields null.
			CoreElement returnValue = CoreElement.PrivateCreateFromHandle(returnNativeValue);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return returnValue;
		}
		
		public unsafe CoreError GetError() {
			global::System.IntPtr errorHandle;
			long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Task_getError", this.Handle);
			global::System.IntPtr returnNativeValue = CoreRT_Task_getError(this, &errorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, returnNativeValue, errorHandle);
			// Null when the native side returns a zero handle.
			CoreError returnValue = CoreError.PrivateCreateFromHandle(returnNativeValue);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return returnValue;
		}
		
		public unsafe bool IsCanceled() {
			global::System.IntPtr errorHandle;
			long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Task_isCanceled", this.Handle);
			bool returnValue = (CoreRT_Task_isCanceled(this, &errorHandle) != 0);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return returnValue;
		}
		
		public unsafe bool IsDone() {
			global::System.IntPtr errorHandle;
			long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Task_isDone", this.Handle);
			bool returnValue = (CoreRT_Task_isDone(this, &errorHandle) != 0);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return returnValue;
		}
		
		public unsafe CoreTaskStatus Wait() {
			global::System.IntPtr errorHandle;
			long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_Task_wait", this.Handle);
			// The native function returns the CoreTaskStatus value directly, with no conversion.
			global::RuntimeCoreNet.GeneratedWrappers.CoreTaskStatus returnValue = CoreRT_Task_wait(this, &errorHandle);
			RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorHandle);
			return returnValue;
		}
		#endregion
		
		/// <summary>
		/// Adapts an Action to the callback interface and remembers that completion has been
		/// signalled. The Completed add accessor reads this flag.
		/// </summary>
		private class InvokeActionOnCoreTaskCompletedHandler : ICoreCallback_Task_Completed {
			
			private readonly Action _a;
			
			private bool _isTaskCompleted;
			
			public InvokeActionOnCoreTaskCompletedHandler(Action a) {
				this._a = a;
			}
			
			public void Completed() {
				// Set before the action runs, so a subscriber added from inside a Completed
				// handler sees the task as completed and is invoked at once.
				this._isTaskCompleted = true;
				this._a();
			}
			
			public bool IsTaskCompleted => this._isTaskCompleted;
		}
		
		#region Imports
		/// <summary>
		/// Native booleans come back as sbyte. Errors come back through the out pointer, which each
		/// wrapper method passes to Interop.CheckError.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport(Interop.Dll, ExactSpelling=true, EntryPoint="CoreRT_Task_cancel")]
		private static extern unsafe sbyte CoreRT_Task_cancel(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
		[global::System.Runtime.InteropServices.DllImport(Interop.Dll, ExactSpelling=true, EntryPoint="CoreRT_Task_destroy")]
		private static extern unsafe void CoreRT_Task_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
		[global::System.Runtime.InteropServices.DllImport(Interop.Dll, ExactSpelling=true, EntryPoint="CoreRT_Task_get")]
		private static extern unsafe global::System.IntPtr CoreRT_Task_get(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
		[global::System.Runtime.InteropServices.DllImport(Interop.Dll, ExactSpelling=true, EntryPoint="CoreRT_Task_getError")]
		private static extern unsafe global::System.IntPtr CoreRT_Task_getError(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
		[global::System.Runtime.InteropServices.DllImport(Interop.Dll, ExactSpelling=true, EntryPoint="CoreRT_Task_isCanceled")]
		private static extern unsafe sbyte CoreRT_Task_isCanceled(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
		[global::System.Runtime.InteropServices.DllImport(Interop.Dll, ExactSpelling=true, EntryPoint="CoreRT_Task_isDone")]
		private static extern unsafe sbyte CoreRT_Task_isDone(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
		/// <summary>
		/// Takes an unmanaged cdecl function pointer plus an opaque target that is passed back to
		/// it. SetTaskCompletedCallback passes null and zero when no callback is given.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport(Interop.Dll, ExactSpelling=true, EntryPoint="CoreRT_Task_setTaskCompletedCallback")]
		private static extern unsafe void CoreRT_Task_setTaskCompletedCallback(global::System.IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, void> /* void(void*) */ callback, global::System.IntPtr targetHandle, global::System.IntPtr* outErrorHandle);
		[global::System.Runtime.InteropServices.DllImport(Interop.Dll, ExactSpelling=true, EntryPoint="CoreRT_Task_wait")]
		private static extern unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreTaskStatus CoreRT_Task_wait(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
		#endregion
	
        /// <summary>
        /// Registers or clears the TaskCompleted callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetTaskCompletedCallback(ICoreCallback_Task_Completed? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, void> nativeCallback = null;
            // With a callback, the static entry point and a weak reference are set up, and the
            // target is the weak self handle. Without one, the pointer and target stay null and
            // zero, and the weak reference is dropped.
            if (callback != null)
            {
                nativeCallback = &OnPrivateFuture_TaskCompleted;
                _weakTaskCompletedCallback = new System.WeakReference<ICoreCallback_Task_Completed>(callback);
                InitWeakThisHandle();
                // OnPrivateFuture_TaskCompleted turns this value back into the wrapper with
                // GCHandle.FromIntPtr.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                _weakTaskCompletedCallback = null;
            }

            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Task_setTaskCompletedCallback", Handle);
            // The implicit conversion yields Handle, which is zero after Dispose.
            CoreRT_Task_setTaskCompletedCallback((IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            // Errors are checked only after KeepAlive, matching the other native calls.
            Interop.CheckError(__outErrorHandle_native);
        }
}
}
