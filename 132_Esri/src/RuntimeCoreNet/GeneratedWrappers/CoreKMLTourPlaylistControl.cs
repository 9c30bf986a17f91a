/*
 * Wraps a native KML tour playlist control from libRuntimeCoreNet so managed code can create it,
 * drive it through Continue, Pause, Reset and SetCurrentAudioPlayer, and receive nine kinds of
 * notification from it. Each notification kind has a public setter that registers a private on...
 * method with native code as a function pointer. When native code calls that method, it looks up a
 * weakly held listener interface and forwards the call. For each kind, the setter and handler
 * share three fields: the native callback handle, the weak listener reference and the delegate
 * given to native code. Native calls report failure through an out error handle that is then
 * passed to Interop.CheckError, and DisposeCallbacks clears all nine registrations by calling each
 * setter with null.
 */
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
	/// <summary>
	/// Holds one native playlist control handle through CoreWrapperBase. Native entry points
	/// receive this where an IntPtr is declared, so the code relies on an implicit conversion to
	/// IntPtr, and the wrapper has to stay reachable until each native call returns.
	/// </summary>
	internal  class CoreKMLTourPlaylistControl : CoreWrapperBase
	{
		/// <summary>
		/// Releases the native object through its destroy entry point; any failure comes back in
		/// errorInfoHandle for the caller to check, since nothing is checked here.
		/// </summary>
		protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
		{
			CoreRT_KMLTourPlaylistControl_destroy(this, out errorInfoHandle);
		}
		
		/// <summary>
		/// Routes every setter through its null path, which unregisters the stored native handle
		/// and drops the delegate and weak listener for that kind. A setter that finds the wrapper
		/// already disposed returns without calling native code.
		/// </summary>
		protected override void DisposeCallbacks()
		{
			SetCompletedCallback(null);
			SetContinueCallback(null);
			SetCreateAudioPlayerCallback(null);
			SetCurrentDurationChangedCallback(null);
			SetGoToDurationCallback(null);
			SetPauseCallback(null);
			SetResetCallback(null);
			SetStartCallback(null);
			SetTotalDurationChangedCallback(null);
		}

		/// <summary>
		/// Each native entry point takes the control pointer first, then its arguments, then an out
		/// error handle; a non-zero error handle signals failure, as the constructor's check relies
		/// on.
		/// </summary>
		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_continue") ]
		private static extern void CoreRT_KMLTourPlaylistControl_continue(System.IntPtr tourPlaylistControl,
			out System.IntPtr outErrorHandle);

		/// <summary>
		/// Takes no control pointer because it makes one; the returned pointer is the new native
		/// control.
		/// </summary>
		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_create") ]
		private static extern System.IntPtr CoreRT_KMLTourPlaylistControl_create(
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_destroy") ]
		private static extern void CoreRT_KMLTourPlaylistControl_destroy(System.IntPtr tourPlaylistControl,
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_pause") ]
		private static extern void CoreRT_KMLTourPlaylistControl_pause(System.IntPtr tourPlaylistControl,
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_reset") ]
		private static extern void CoreRT_KMLTourPlaylistControl_reset(System.IntPtr tourPlaylistControl,
			out System.IntPtr outErrorHandle);

		/// <summary>
		/// Each set...Callback import takes a function pointer and a callbackHandle. A fresh
		/// registration passes IntPtr.Zero as callbackHandle and keeps the returned handle, and the
		/// setters remove a registration by passing that stored handle with a null function
		/// pointer. MarshalAs FunctionPtr turns the delegate into a native function pointer, which
		/// stays valid only while the delegate object is reachable from managed code.
		/// </summary>
		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_setCompletedCallback") ]
		private static extern System.IntPtr CoreRT_KMLTourPlaylistControl_setCompletedCallback(System.IntPtr tourPlaylistControl, [MarshalAs(UnmanagedType.FunctionPtr)] PrivateCoreKMLTourPlaylistControl_CompletedCallback completed,
			System.IntPtr callbackHandle,
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_setContinueCallback") ]
		private static extern System.IntPtr CoreRT_KMLTourPlaylistControl_setContinueCallback(System.IntPtr tourPlaylistControl, [MarshalAs(UnmanagedType.FunctionPtr)] PrivateCoreKMLTourPlaylistControl_ContinueCallback unpause,
			System.IntPtr callbackHandle,
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_setCreateAudioPlayerCallback") ]
		private static extern System.IntPtr CoreRT_KMLTourPlaylistControl_setCreateAudioPlayerCallback(System.IntPtr tourPlaylistControl, [MarshalAs(UnmanagedType.FunctionPtr)] PrivateCoreKMLTourPlaylistControl_CreateAudioPlayerCallback createAudioPlayer,
			System.IntPtr callbackHandle,
			out System.IntPtr outErrorHandle);

		/// <summary>
		/// Takes the audio player as a raw pointer; SetCurrentAudioPlayer passes a
		/// CoreKMLAudioPlayer here, relying on its implicit conversion.
		/// </summary>
		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_setCurrentAudioPlayer") ]
		private static extern void CoreRT_KMLTourPlaylistControl_setCurrentAudioPlayer(System.IntPtr tourPlaylistControl,
			System.IntPtr currentAudioPlayer,
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_setCurrentDurationChangedCallback") ]
		private static extern System.IntPtr CoreRT_KMLTourPlaylistControl_setCurrentDurationChangedCallback(System.IntPtr tourPlaylistControl, [MarshalAs(UnmanagedType.FunctionPtr)] PrivateCoreKMLTourPlaylistControl_CurrentDurationChangedCallback currentDurationChanged,
			System.IntPtr callbackHandle,
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_setGoToDurationCallback") ]
		private static extern System.IntPtr CoreRT_KMLTourPlaylistControl_setGoToDurationCallback(System.IntPtr tourPlaylistControl, [MarshalAs(UnmanagedType.FunctionPtr)] PrivateCoreKMLTourPlaylistControl_GoToDurationCallback goToDuration,
			System.IntPtr callbackHandle,
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_setPauseCallback") ]
		private static extern System.IntPtr CoreRT_KMLTourPlaylistControl_setPauseCallback(System.IntPtr tourPlaylistControl, [MarshalAs(UnmanagedType.FunctionPtr)] PrivateCoreKMLTourPlaylistControl_PauseCallback pause,
			System.IntPtr callbackHandle,
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_setResetCallback") ]
		private static extern System.IntPtr CoreRT_KMLTourPlaylistControl_setResetCallback(System.IntPtr tourPlaylistControl, [MarshalAs(UnmanagedType.FunctionPtr)] PrivateCoreKMLTourPlaylistControl_ResetCallback reset,
			System.IntPtr callbackHandle,
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_setStartCallback") ]
		private static extern System.IntPtr CoreRT_KMLTourPlaylistControl_setStartCallback(System.IntPtr tourPlaylistControl, [MarshalAs(UnmanagedType.FunctionPtr)] PrivateCoreKMLTourPlaylistControl_StartCallback start,
			System.IntPtr callbackHandle,
			out System.IntPtr outErrorHandle);

		[DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLTourPlaylistControl_setTotalDurationChangedCallback") ]
		private static extern System.IntPtr CoreRT_KMLTourPlaylistControl_setTotalDurationChangedCallback(System.IntPtr tourPlaylistControl, [MarshalAs(UnmanagedType.FunctionPtr)] PrivateCoreKMLTourPlaylistControl_TotalDurationChangedCallback totalDurationChanged,
			System.IntPtr callbackHandle,
			out System.IntPtr outErrorHandle);
		
  		  /// <summary>
  		  /// Adopts an existing native handle without creating anything; the public constructor
  		  /// chains here with IntPtr.Zero and sets the real handle afterwards.
  		  /// </summary>
  		  protected CoreKMLTourPlaylistControl(IntPtr handle) : base(handle)
		{
		}

		/// <summary>
		/// Maps a zero handle to null instead of a wrapper around nothing; any other value, for
		/// example 0x1000, becomes a new wrapper built on that handle.
		/// </summary>
		internal  static  CoreKMLTourPlaylistControl PrivateCreateFromHandle(IntPtr handle)
		{
			CoreKMLTourPlaylistControl value = null;
			if (handle != IntPtr.Zero)
			{
				value = new CoreKMLTourPlaylistControl(handle);
			}
			return value;
		}

		/// <summary>
		/// Creates a fresh native control. The handle is stored before the error is examined so
		/// Dispose has it to release if creation failed, and CheckError runs last so cleanup
		/// happens before the error is reported.
		/// </summary>
		public CoreKMLTourPlaylistControl() : this(IntPtr.Zero)
		{
			IntPtr errorInfoHandle;
			IntPtr ptr2 = CoreRT_KMLTourPlaylistControl_create(out errorInfoHandle);
			SetHandle(ptr2);
			// A non-zero error handle means the native create failed.
			if (errorInfoHandle != IntPtr.Zero)
			{
				Dispose();
			}
			Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
		}

		/// <summary>
		/// Replaces the completed listener in two steps: first remove any earlier registration,
		/// then install the new one if the argument is not null. For example, calling it with
		/// listener A stores handle H1, then calling it with B detaches H1 and stores H2. Calling
		/// it with null afterwards detaches H2 and leaves all three fields cleared. Calls on a
		/// disposed wrapper return quietly.
		/// </summary>
		public void SetCompletedCallback(ICoreCallback_KMLTourPlaylistControl_CompletedCallback completed)
		{
			if (this.IsDisposed)
			{
				return;
			}
			// A non-zero handle means a registration is live and must be detached before a new one
			// is made, so at most one native registration exists per kind.
			if (_callbackHandleSetCompletedCallback != IntPtr.Zero)
			{
				IntPtr errorInfoHandle;
				// Passes a null function pointer together with the stored handle, which is the
				// removal form of the native setter.
				CoreRT_KMLTourPlaylistControl_setCompletedCallback(this, null, _callbackHandleSetCompletedCallback, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, false, default(System.Runtime.InteropServices.GCHandle));
				// All three fields are cleared together so the handler finds no listener even if
				// native code calls in late.
				_weakSetCompletedCallback = null;
				_delegateSetCompletedCallback = null;
				_callbackHandleSetCompletedCallback = IntPtr.Zero;
			}
			if (completed != null)
			{
				// Holds the listener weakly, so this control does not keep it alive; once the
				// listener is collected, the handler finds no target and does nothing.
				_weakSetCompletedCallback = new System.WeakReference<ICoreCallback_KMLTourPlaylistControl_CompletedCallback>(completed);
				// The delegate field keeps the marshalled delegate reachable for as long as native
				// code may call it through the function pointer.
				_delegateSetCompletedCallback = onPrivateCoreKMLTourPlaylistControl_CompletedCallback;
				IntPtr errorInfoHandle;
				// IntPtr.Zero as callbackHandle asks for a new registration; the returned handle
				// is stored only after CheckError returns.
				IntPtr callbackHandle = CoreRT_KMLTourPlaylistControl_setCompletedCallback(this, _delegateSetCompletedCallback, IntPtr.Zero, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
				_callbackHandleSetCompletedCallback = callbackHandle;
			}
			// Keeps this wrapper reachable until the native calls above have finished with its
			// handle.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same remove-then-install steps as SetCompletedCallback for the continue
		/// notification; the argument is named unpause but lands in the continue fields.
		/// </summary>
		public void SetContinueCallback(ICoreCallback_KMLTourPlaylistControl_ContinueCallback unpause)
		{
			if (this.IsDisposed)
			{
				return;
			}
			if (_callbackHandleSetContinueCallback != IntPtr.Zero)
			{
				IntPtr errorInfoHandle;
				// Detaches the earlier continue registration using its stored handle and a null
				// function pointer.
				CoreRT_KMLTourPlaylistControl_setContinueCallback(this, null, _callbackHandleSetContinueCallback, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, false, default(System.Runtime.InteropServices.GCHandle));
				_weakSetContinueCallback = null;
				_delegateSetContinueCallback = null;
				_callbackHandleSetContinueCallback = IntPtr.Zero;
			}
			if (unpause != null)
			{
				_weakSetContinueCallback = new System.WeakReference<ICoreCallback_KMLTourPlaylistControl_ContinueCallback>(unpause);
				_delegateSetContinueCallback = onPrivateCoreKMLTourPlaylistControl_ContinueCallback;
				IntPtr errorInfoHandle;
				// Registers the delegate fresh with IntPtr.Zero and keeps the returned handle so a
				// later call or DisposeCallbacks can detach it.
				IntPtr callbackHandle = CoreRT_KMLTourPlaylistControl_setContinueCallback(this, _delegateSetContinueCallback, IntPtr.Zero, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
				_callbackHandleSetContinueCallback = callbackHandle;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same remove-then-install steps for the create-audio-player notification, whose
		/// native call carries a string handle.
		/// </summary>
		public void SetCreateAudioPlayerCallback(ICoreCallback_KMLTourPlaylistControl_CreateAudioPlayerCallback createAudioPlayer)
		{
			if (this.IsDisposed)
			{
				return;
			}
			if (_callbackHandleSetCreateAudioPlayerCallback != IntPtr.Zero)
			{
				IntPtr errorInfoHandle;
				// Detaches the earlier create-audio-player registration before anything new is set
				// up.
				CoreRT_KMLTourPlaylistControl_setCreateAudioPlayerCallback(this, null, _callbackHandleSetCreateAudioPlayerCallback, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, false, default(System.Runtime.InteropServices.GCHandle));
				_weakSetCreateAudioPlayerCallback = null;
				_delegateSetCreateAudioPlayerCallback = null;
				_callbackHandleSetCreateAudioPlayerCallback = IntPtr.Zero;
			}
			if (createAudioPlayer != null)
			{
				_weakSetCreateAudioPlayerCallback = new System.WeakReference<ICoreCallback_KMLTourPlaylistControl_CreateAudioPlayerCallback>(createAudioPlayer);
				_delegateSetCreateAudioPlayerCallback = onPrivateCoreKMLTourPlaylistControl_CreateAudioPlayerCallback;
				IntPtr errorInfoHandle;
				// Registers the create-audio-player delegate; its handler wraps the incoming
				// string handle before forwarding.
				IntPtr callbackHandle = CoreRT_KMLTourPlaylistControl_setCreateAudioPlayerCallback(this, _delegateSetCreateAudioPlayerCallback, IntPtr.Zero, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
				_callbackHandleSetCreateAudioPlayerCallback = callbackHandle;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same remove-then-install steps for current-duration changes; its handler
		/// forwards one double unchanged.
		/// </summary>
		public void SetCurrentDurationChangedCallback(ICoreCallback_KMLTourPlaylistControl_CurrentDurationChangedCallback currentDurationChanged)
		{
			if (this.IsDisposed)
			{
				return;
			}
			if (_callbackHandleSetCurrentDurationChangedCallback != IntPtr.Zero)
			{
				IntPtr errorInfoHandle;
				// Detaches the earlier current-duration registration using its stored handle.
				CoreRT_KMLTourPlaylistControl_setCurrentDurationChangedCallback(this, null, _callbackHandleSetCurrentDurationChangedCallback, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, false, default(System.Runtime.InteropServices.GCHandle));
				_weakSetCurrentDurationChangedCallback = null;
				_delegateSetCurrentDurationChangedCallback = null;
				_callbackHandleSetCurrentDurationChangedCallback = IntPtr.Zero;
			}
			if (currentDurationChanged != null)
			{
				_weakSetCurrentDurationChangedCallback = new System.WeakReference<ICoreCallback_KMLTourPlaylistControl_CurrentDurationChangedCallback>(currentDurationChanged);
				_delegateSetCurrentDurationChangedCallback = onPrivateCoreKMLTourPlaylistControl_CurrentDurationChangedCallback;
				IntPtr errorInfoHandle;
				// Registers the current-duration delegate and records the handle native code
				// returns.
				IntPtr callbackHandle = CoreRT_KMLTourPlaylistControl_setCurrentDurationChangedCallback(this, _delegateSetCurrentDurationChangedCallback, IntPtr.Zero, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
				_callbackHandleSetCurrentDurationChangedCallback = callbackHandle;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same remove-then-install steps for go-to-duration requests, whose handler
		/// receives a seconds value.
		/// </summary>
		public void SetGoToDurationCallback(ICoreCallback_KMLTourPlaylistControl_GoToDurationCallback goToDuration)
		{
			if (this.IsDisposed)
			{
				return;
			}
			if (_callbackHandleSetGoToDurationCallback != IntPtr.Zero)
			{
				IntPtr errorInfoHandle;
				// Detaches the earlier go-to-duration registration.
				CoreRT_KMLTourPlaylistControl_setGoToDurationCallback(this, null, _callbackHandleSetGoToDurationCallback, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, false, default(System.Runtime.InteropServices.GCHandle));
				_weakSetGoToDurationCallback = null;
				_delegateSetGoToDurationCallback = null;
				_callbackHandleSetGoToDurationCallback = IntPtr.Zero;
			}
			if (goToDuration != null)
			{
				_weakSetGoToDurationCallback = new System.WeakReference<ICoreCallback_KMLTourPlaylistControl_GoToDurationCallback>(goToDuration);
				_delegateSetGoToDurationCallback = onPrivateCoreKMLTourPlaylistControl_GoToDurationCallback;
				IntPtr errorInfoHandle;
				// Registers the go-to-duration delegate and stores its handle after the error
				// check.
				IntPtr callbackHandle = CoreRT_KMLTourPlaylistControl_setGoToDurationCallback(this, _delegateSetGoToDurationCallback, IntPtr.Zero, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
				_callbackHandleSetGoToDurationCallback = callbackHandle;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same remove-then-install steps for the pause notification, which carries no
		/// arguments.
		/// </summary>
		public void SetPauseCallback(ICoreCallback_KMLTourPlaylistControl_PauseCallback pause)
		{
			if (this.IsDisposed)
			{
				return;
			}
			if (_callbackHandleSetPauseCallback != IntPtr.Zero)
			{
				IntPtr errorInfoHandle;
				// Detaches the earlier pause registration.
				CoreRT_KMLTourPlaylistControl_setPauseCallback(this, null, _callbackHandleSetPauseCallback, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, false, default(System.Runtime.InteropServices.GCHandle));
				_weakSetPauseCallback = null;
				_delegateSetPauseCallback = null;
				_callbackHandleSetPauseCallback = IntPtr.Zero;
			}
			if (pause != null)
			{
				_weakSetPauseCallback = new System.WeakReference<ICoreCallback_KMLTourPlaylistControl_PauseCallback>(pause);
				_delegateSetPauseCallback = onPrivateCoreKMLTourPlaylistControl_PauseCallback;
				IntPtr errorInfoHandle;
				// Registers the pause delegate and stores its handle after the error check.
				IntPtr callbackHandle = CoreRT_KMLTourPlaylistControl_setPauseCallback(this, _delegateSetPauseCallback, IntPtr.Zero, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
				_callbackHandleSetPauseCallback = callbackHandle;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same remove-then-install steps for the reset notification, which carries no
		/// arguments.
		/// </summary>
		public void SetResetCallback(ICoreCallback_KMLTourPlaylistControl_ResetCallback reset)
		{
			if (this.IsDisposed)
			{
				return;
			}
			if (_callbackHandleSetResetCallback != IntPtr.Zero)
			{
				IntPtr errorInfoHandle;
				// Detaches the earlier reset registration.
				CoreRT_KMLTourPlaylistControl_setResetCallback(this, null, _callbackHandleSetResetCallback, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, false, default(System.Runtime.InteropServices.GCHandle));
				_weakSetResetCallback = null;
				_delegateSetResetCallback = null;
				_callbackHandleSetResetCallback = IntPtr.Zero;
			}
			if (reset != null)
			{
				_weakSetResetCallback = new System.WeakReference<ICoreCallback_KMLTourPlaylistControl_ResetCallback>(reset);
				_delegateSetResetCallback = onPrivateCoreKMLTourPlaylistControl_ResetCallback;
				IntPtr errorInfoHandle;
				// Registers the reset delegate and stores its handle after the error check.
				IntPtr callbackHandle = CoreRT_KMLTourPlaylistControl_setResetCallback(this, _delegateSetResetCallback, IntPtr.Zero, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
				_callbackHandleSetResetCallback = callbackHandle;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same remove-then-install steps for the start notification, which carries no
		/// arguments.
		/// </summary>
		public void SetStartCallback(ICoreCallback_KMLTourPlaylistControl_StartCallback start)
		{
			if (this.IsDisposed)
			{
				return;
			}
			if (_callbackHandleSetStartCallback != IntPtr.Zero)
			{
				IntPtr errorInfoHandle;
				// Detaches the earlier start registration.
				CoreRT_KMLTourPlaylistControl_setStartCallback(this, null, _callbackHandleSetStartCallback, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, false, default(System.Runtime.InteropServices.GCHandle));
				_weakSetStartCallback = null;
				_delegateSetStartCallback = null;
				_callbackHandleSetStartCallback = IntPtr.Zero;
			}
			if (start != null)
			{
				_weakSetStartCallback = new System.WeakReference<ICoreCallback_KMLTourPlaylistControl_StartCallback>(start);
				_delegateSetStartCallback = onPrivateCoreKMLTourPlaylistControl_StartCallback;
				IntPtr errorInfoHandle;
				// Registers the start delegate and stores its handle after the error check.
				IntPtr callbackHandle = CoreRT_KMLTourPlaylistControl_setStartCallback(this, _delegateSetStartCallback, IntPtr.Zero, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
				_callbackHandleSetStartCallback = callbackHandle;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Uses the same remove-then-install steps for total-duration changes; its handler forwards
		/// one double unchanged.
		/// </summary>
		public void SetTotalDurationChangedCallback(ICoreCallback_KMLTourPlaylistControl_TotalDurationChangedCallback totalDurationChanged)
		{
			if (this.IsDisposed)
			{
				return;
			}
			if (_callbackHandleSetTotalDurationChangedCallback != IntPtr.Zero)
			{
				IntPtr errorInfoHandle;
				// Detaches the earlier total-duration registration.
				CoreRT_KMLTourPlaylistControl_setTotalDurationChangedCallback(this, null, _callbackHandleSetTotalDurationChangedCallback, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, false, default(System.Runtime.InteropServices.GCHandle));
				_weakSetTotalDurationChangedCallback = null;
				_delegateSetTotalDurationChangedCallback = null;
				_callbackHandleSetTotalDurationChangedCallback = IntPtr.Zero;
			}
			if (totalDurationChanged != null)
			{
				_weakSetTotalDurationChangedCallback = new System.WeakReference<ICoreCallback_KMLTourPlaylistControl_TotalDurationChangedCallback>(totalDurationChanged);
				_delegateSetTotalDurationChangedCallback = onPrivateCoreKMLTourPlaylistControl_TotalDurationChangedCallback;
				IntPtr errorInfoHandle;
				// Registers the total-duration delegate and stores its handle after the error
				// check.
				IntPtr callbackHandle = CoreRT_KMLTourPlaylistControl_setTotalDurationChangedCallback(this, _delegateSetTotalDurationChangedCallback, IntPtr.Zero, out errorInfoHandle);
				Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
				_callbackHandleSetTotalDurationChangedCallback = callbackHandle;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Asks the native control to continue. KeepAlive follows the native call so the wrapper
		/// cannot be collected while the call runs, and the error is checked afterwards.
		/// </summary>
		public void Continue()
		{
			IntPtr errorInfoHandle;
			CoreRT_KMLTourPlaylistControl_continue(this, out errorInfoHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
		}

		/// <summary>
		/// Runs when native code calls the completed function pointer. It returns without doing
		/// anything if no listener is registered or the weakly held listener has been collected;
		/// otherwise it forwards the call to that listener.
		/// </summary>
		private void onPrivateCoreKMLTourPlaylistControl_CompletedCallback()
		{
			var strongThis = this;
			if (strongThis == null) return;
			ICoreCallback_KMLTourPlaylistControl_CompletedCallback exists;
			// Fails when the setter cleared the fields or the listener was collected; either way
			// the notification is dropped.
			if (strongThis._weakSetCompletedCallback == null || !strongThis._weakSetCompletedCallback.TryGetTarget(out exists)) return;
			exists.CompletedCallback();
		}

		private void onPrivateCoreKMLTourPlaylistControl_ContinueCallback()
		{
			var strongThis = this;
			if (strongThis == null) return;
			ICoreCallback_KMLTourPlaylistControl_ContinueCallback exists;
			if (strongThis._weakSetContinueCallback == null || !strongThis._weakSetContinueCallback.TryGetTarget(out exists)) return;
			exists.ContinueCallback();
		}

		/// <summary>
		/// Runs when native code asks for an audio player. The incoming string handle is wrapped
		/// into a CoreString before the listener lookup, and that wrapper is passed on to a live
		/// listener.
		/// </summary>
		private void onPrivateCoreKMLTourPlaylistControl_CreateAudioPlayerCallback(IntPtr uRL)
		{
			var strongThis = this;
			CoreString _URL = CoreString.PrivateCreateFromHandle(uRL);
			if (strongThis == null) return;
			ICoreCallback_KMLTourPlaylistControl_CreateAudioPlayerCallback exists;
			if (strongThis._weakSetCreateAudioPlayerCallback == null || !strongThis._weakSetCreateAudioPlayerCallback.TryGetTarget(out exists)) return;
			exists.CreateAudioPlayerCallback(_URL);
		}

		/// <summary>
		/// Forwards the current duration value exactly as native code supplied it, or drops it when
		/// no live listener exists.
		/// </summary>
		private void onPrivateCoreKMLTourPlaylistControl_CurrentDurationChangedCallback(double currentDuration)
		{
			var strongThis = this;
			if (strongThis == null) return;
			ICoreCallback_KMLTourPlaylistControl_CurrentDurationChangedCallback exists;
			if (strongThis._weakSetCurrentDurationChangedCallback == null || !strongThis._weakSetCurrentDurationChangedCallback.TryGetTarget(out exists)) return;
			exists.CurrentDurationChangedCallback(currentDuration);
		}

		/// <summary>
		/// Forwards the requested position in seconds unchanged to a live listener, or drops it
		/// when none exists.
		/// </summary>
		private void onPrivateCoreKMLTourPlaylistControl_GoToDurationCallback(double seconds)
		{
			var strongThis = this;
			if (strongThis == null) return;
			ICoreCallback_KMLTourPlaylistControl_GoToDurationCallback exists;
			if (strongThis._weakSetGoToDurationCallback == null || !strongThis._weakSetGoToDurationCallback.TryGetTarget(out exists)) return;
			exists.GoToDurationCallback(seconds);
		}

		/// <summary>
		/// Forwards the pause notification to a live listener, or drops it when none is registered
		/// or the listener was collected.
		/// </summary>
		private void onPrivateCoreKMLTourPlaylistControl_PauseCallback()
		{
			var strongThis = this;
			if (strongThis == null) return;
			ICoreCallback_KMLTourPlaylistControl_PauseCallback exists;
			if (strongThis._weakSetPauseCallback == null || !strongThis._weakSetPauseCallback.TryGetTarget(out exists)) return;
			exists.PauseCallback();
		}

		/// <summary>
		/// Forwards the reset notification to a live listener, or drops it when none is registered
		/// or the listener was collected.
		/// </summary>
		private void onPrivateCoreKMLTourPlaylistControl_ResetCallback()
		{
			var strongThis = this;
			if (strongThis == null) return;
			ICoreCallback_KMLTourPlaylistControl_ResetCallback exists;
			if (strongThis._weakSetResetCallback == null || !strongThis._weakSetResetCallback.TryGetTarget(out exists)) return;
			exists.ResetCallback();
		}

		/// <summary>
		/// Forwards the start notification to a live listener, or drops it when none is registered
		/// or the listener was collected.
		/// </summary>
		private void onPrivateCoreKMLTourPlaylistControl_StartCallback()
		{
			var strongThis = this;
			if (strongThis == null) return;
			ICoreCallback_KMLTourPlaylistControl_StartCallback exists;
			if (strongThis._weakSetStartCallback == null || !strongThis._weakSetStartCallback.TryGetTarget(out exists)) return;
			exists.StartCallback();
		}

		/// <summary>
		/// Forwards the total duration value unchanged to a live listener, or drops it when none
		/// exists.
		/// </summary>
		private void onPrivateCoreKMLTourPlaylistControl_TotalDurationChangedCallback(double totalDuration)
		{
			var strongThis = this;
			if (strongThis == null) return;
			ICoreCallback_KMLTourPlaylistControl_TotalDurationChangedCallback exists;
			if (strongThis._weakSetTotalDurationChangedCallback == null || !strongThis._weakSetTotalDurationChangedCallback.TryGetTarget(out exists)) return;
			exists.TotalDurationChangedCallback(totalDuration);
		}

		/// <summary>
		/// Asks the native control to pause; like Continue, it keeps this wrapper alive through the
		/// native call before checking the error.
		/// </summary>
		public void Pause()
		{
			IntPtr errorInfoHandle;
			CoreRT_KMLTourPlaylistControl_pause(this, out errorInfoHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
		}

		/// <summary>
		/// Asks the native control to reset; like Continue, it keeps this wrapper alive through the
		/// native call before checking the error.
		/// </summary>
		public void Reset()
		{
			IntPtr errorInfoHandle;
			CoreRT_KMLTourPlaylistControl_reset(this, out errorInfoHandle);
			GC.KeepAlive(this);
			Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
		}

		/// <summary>
		/// Hands an audio player to the native control. Both wrappers are kept alive until the
		/// native call returns, because each one supplies a raw pointer that native code uses
		/// during the call.
		/// </summary>
		public void SetCurrentAudioPlayer(CoreKMLAudioPlayer currentAudioPlayer)
		{
			IntPtr errorInfoHandle;
			CoreRT_KMLTourPlaylistControl_setCurrentAudioPlayer(this, currentAudioPlayer, out errorInfoHandle);
			GC.KeepAlive(this);
			GC.KeepAlive(currentAudioPlayer);
			Interop.CheckError(errorInfoHandle, true, default(System.Runtime.InteropServices.GCHandle));
		}


		/// <summary>
		/// Native registration handles, one per notification kind. Zero means nothing is
		/// registered; a non-zero value is what the setter passes back to detach that registration.
		/// </summary>
		private  System.IntPtr _callbackHandleSetCompletedCallback;
		private  System.IntPtr _callbackHandleSetContinueCallback;
		private  System.IntPtr _callbackHandleSetCreateAudioPlayerCallback;
		private  System.IntPtr _callbackHandleSetCurrentDurationChangedCallback;
		private  System.IntPtr _callbackHandleSetGoToDurationCallback;
		private  System.IntPtr _callbackHandleSetPauseCallback;
		private  System.IntPtr _callbackHandleSetResetCallback;
		private  System.IntPtr _callbackHandleSetStartCallback;
		private  System.IntPtr _callbackHandleSetTotalDurationChangedCallback;
		/// <summary>
		/// Weak listener references read by the on... handlers; null means no listener, and a
		/// collected target has the same effect.
		/// </summary>
		private  System.WeakReference<ICoreCallback_KMLTourPlaylistControl_CompletedCallback> _weakSetCompletedCallback;
		private  System.WeakReference<ICoreCallback_KMLTourPlaylistControl_ContinueCallback> _weakSetContinueCallback;
		private  System.WeakReference<ICoreCallback_KMLTourPlaylistControl_CreateAudioPlayerCallback> _weakSetCreateAudioPlayerCallback;
		private  System.WeakReference<ICoreCallback_KMLTourPlaylistControl_CurrentDurationChangedCallback> _weakSetCurrentDurationChangedCallback;
		private  System.WeakReference<ICoreCallback_KMLTourPlaylistControl_GoToDurationCallback> _weakSetGoToDurationCallback;
		private  System.WeakReference<ICoreCallback_KMLTourPlaylistControl_PauseCallback> _weakSetPauseCallback;
		private  System.WeakReference<ICoreCallback_KMLTourPlaylistControl_ResetCallback> _weakSetResetCallback;
		private  System.WeakReference<ICoreCallback_KMLTourPlaylistControl_StartCallback> _weakSetStartCallback;
		private  System.WeakReference<ICoreCallback_KMLTourPlaylistControl_TotalDurationChangedCallback> _weakSetTotalDurationChangedCallback;
		/// <summary>
		/// Strong references to the delegates given to native code. Each one must stay set as long
		/// as its registration exists, or the function pointer native code holds would refer to a
		/// collected delegate.
		/// </summary>
		private  PrivateCoreKMLTourPlaylistControl_CompletedCallback _delegateSetCompletedCallback;
		private  PrivateCoreKMLTourPlaylistControl_ContinueCallback _delegateSetContinueCallback;
		private  PrivateCoreKMLTourPlaylistControl_CreateAudioPlayerCallback _delegateSetCreateAudioPlayerCallback;
		private  PrivateCoreKMLTourPlaylistControl_CurrentDurationChangedCallback _delegateSetCurrentDurationChangedCallback;
		private  PrivateCoreKMLTourPlaylistControl_GoToDurationCallback _delegateSetGoToDurationCallback;
		private  PrivateCoreKMLTourPlaylistControl_PauseCallback _delegateSetPauseCallback;
		private  PrivateCoreKMLTourPlaylistControl_ResetCallback _delegateSetResetCallback;
		private  PrivateCoreKMLTourPlaylistControl_StartCallback _delegateSetStartCallback;
		private  PrivateCoreKMLTourPlaylistControl_TotalDurationChangedCallback _delegateSetTotalDurationChangedCallback;
	}
}
