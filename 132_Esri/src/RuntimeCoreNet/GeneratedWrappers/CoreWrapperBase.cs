//This is a generated file - do not manually edit

namespace RuntimeCoreNet.GeneratedWrappers {
	
	using System;
	using System.Runtime.InteropServices;
	using Esri.ArcGISRuntime;
	using System.Diagnostics;

	
	/// <summary>
	/// Base class for all wrappers
	/// </summary>
	[DebuggerDisplay("CoreType = {GetType().Name}, Handle = {Handle}")]
	[GeneratedWrapperCodeAttribute("2.0.0")]
	internal abstract class CoreWrapperBase : global::System.IDisposable, IDisposeAccess {
		
		#region Construction
		/// <summary>
		/// Handle-constructor: stores handle
		/// </summary>
		protected CoreWrapperBase(global::System.IntPtr handle) {
			this.SetHandle(handle);
		}
		
		static CoreWrapperBase() {
			// Runs the environment hook once, before any wrapper type is first used.
			ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Sets the handle
		/// </summary>
		protected void SetHandle(global::System.IntPtr handle) {
			this.Handle = handle;
		}
		
		/// <summary>
		/// Destroy any specialized callbacks like progress or cancel callbacks
		/// </summary>
		protected abstract void DisposeCallbacks();
		
		/// <summary>
		/// Disposes the handle
		/// </summary>
		/// <remarks>This method should destroy its handle regardless of ownership</remarks>
		protected abstract unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle);
		
		/// <summary>
		/// Destroys a wrapper instance if its handle has not yet been destroyed
		/// </summary>
		/// <remarks>Throws a CoreException on failure if <paramref name="throwOnFailure"/> is true</remarks>
		internal unsafe void PrivateDestroyHandle(bool throwOnFailure) {
			// A zero handle means already destroyed or never owned, so repeated calls do nothing.
			if ((this.Handle != global::System.IntPtr.Zero)) {
				global::System.IntPtr errorHandle;
				this.PrivateDestroyHandle(&errorHandle);
				Interop.CheckError(errorHandle, throwOnFailure);
			}
			
		}
		
		public void Dispose() {
			// A wrapper created with a zero handle counts as disposed and does nothing here.
			if (this.IsDisposed) {
				return;
			}
			
			// Callbacks are torn down first, while the handle is still valid for that call.
			this.DisposeCallbacks();
			try {
				this.PrivateDestroyHandle(true);
			} finally {
				// Cleared even if destroy throws, so the wrapper reads as disposed and the destroy
				// is not retried.
				this.SetHandle(global::System.IntPtr.Zero);
			}
			
			// Not reached when destroy throws. The finalizer then finds a zero handle and only
			// repeats DisposeCallbacks.
			GC.SuppressFinalize(this);
		}
		#endregion
		
		#region Implicit Operators
		/// <summary>
		/// Turn a wrapper instance into its handle
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		public static implicit operator global::System.IntPtr(CoreWrapperBase instance) {
			// A null wrapper passes as a null native pointer.
			if ((instance == null)) {
				return global::System.IntPtr.Zero;
			}
			
			return instance.Handle;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Handle for the underlying object
		/// </summary>
		internal global::System.IntPtr Handle { [DebuggerStepThrough()] get; private set; }

		global::System.IntPtr IDisposeAccess.Get() => Handle;
		
		internal bool IsDisposed { [DebuggerStepThrough()] get => (this.Handle == global::System.IntPtr.Zero); }
		#endregion
		
		#region Destructors
		/// <summary>
		/// Allows an object to try to free resources and perform other cleanup operations before it is reclaimed by garbage collection. 
		/// </summary>
		~CoreWrapperBase() {
			this.DisposeCallbacks();
			// Passing false tells the error handler not to throw on the finalizer thread.
			this.PrivateDestroyHandle(false);
		}
		#endregion
		
		/// <summary>
		/// Frees the GCHandle it holds when it is itself finalized, tying that handle's lifetime to
		/// this object.
		/// </summary>
		protected class GCHandleDisposer {
			
			public GCHandleDisposer(GCHandle handle) {
				Handle = handle;
			}
			
			~GCHandleDisposer() {
				Handle.Free();
			}
			
			public global::System.Runtime.InteropServices.GCHandle Handle { get; }
		}
	}
}
