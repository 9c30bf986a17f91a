/*
 * Wraps a native sketch editor handle so managed code can start, edit, undo and stop an
 * interactive geometry sketch and read its state. Properties and methods mostly share one
 * sequence: trace the start of the native call, call the P/Invoke entry point with the wrapper
 * standing in for its handle, trace the end with any returned handle and the error handle, keep
 * the wrapper and any wrapper argument alive with GC.KeepAlive, then pass the error handle to
 * Interop.CheckError. Handles returned by native code are wrapped through the matching type's
 * PrivateCreateFromHandle. Five change notifications each use three fields: the native
 * registration handle, the delegate native code calls, and a weak reference to the managed
 * listener. DisposeCallbacks removes all five registrations, and PrivateDestroyHandle releases the
 * native object.
 */
using System;
using System.Runtime.InteropServices;
using RuntimeCoreNet.TypesPrivate;
using RuntimeCoreNet;

namespace RuntimeCoreNet.GeneratedWrappers
{
   /// <summary>
   /// Auto generated wrapper for Esri::ArcGISRuntime::CoreSketchEditor
   /// </summary>
   [System.Security.SuppressUnmanagedCodeSecurity]
   internal sealed class CoreSketchEditor : CoreWrapperBase
   {
      /// <summary>
      /// Destroys the native handle. Do not call, this is only meant for internal object lifetime management.
      /// </summary>
      protected override void PrivateDestroyHandle(out IntPtr errorInfoHandle)
      {
         // The trace entry is opened before destruction and closed with HandleDestroyed
         // afterwards, so the log pairs the destroy call with the same Handle value that was
         // passed to native code.
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_destroy", Handle);
         // Any error from destruction is handed back through the errorInfoHandle out-parameter
         // instead of being checked here; handling it is left to whoever calls this override.
         CoreRT_SketchEditor_destroy(this, out errorInfoHandle);
         InteropTrace.Log.HandleDestroyed(callId, Handle);
      }

      /// <summary>
      /// Removes native callbacks (but still keeps IDisposable.Dispose active).
      /// </summary>
      protected override void DisposeCallbacks()
      {
         // Passing null to each setter takes only its removal branch: an active native
         // registration is unhooked and that event's three fields are cleared, and no new
         // registration is made. Each setter returns at once when IsDisposed is already true, so
         // these calls do nothing on a disposed wrapper.
         SetCanRedoChangedCallback(null);
         SetCanUndoChangedCallback(null);
         SetGeometryChangedCallback(null);
         SetIsSketchValidChangedCallback(null);
         SetSelectedVertexChangedCallback(null);
      }

      /// <summary>
      /// Internal static constructor. Converts the handle to a wrapper instance.
      /// Note: The handle is *not* duplicated and is assumed to already be owned by the caller.
      /// </summary>
      internal static CoreSketchEditor PrivateCreateFromHandle(IntPtr handle)
      {
         // A zero handle yields null instead of a wrapper around nothing. A nonzero handle becomes
         // owned by the new wrapper without being duplicated, so the caller must not release it
         // separately.
         CoreSketchEditor instance = null;
         if (handle != IntPtr.Zero)
         {
            instance = new CoreSketchEditor(handle);
         }
         return instance;
      }

      /// <summary>
      /// Internal static constructor. Creates the wrapper around a handle.
      /// </summary>
      internal static CoreSketchEditor PrivateCreateFromHandleInternal_CoreSketchEditor(IntPtr handle)
      {
         // Unlike PrivateCreateFromHandle this wraps the handle unconditionally, so a zero handle
         // produces a wrapper whose Handle is IntPtr.Zero; any zero check is the caller's job.
         return new CoreSketchEditor(handle);
      }

      /// <summary>
      /// Public constructor. Creates a new instance.
      /// </summary>
      public CoreSketchEditor() : this(IntPtr.Zero)
      {
         // The constructor chains to the private constructor with IntPtr.Zero so the base class is
         // built first, then installs the real handle once native creation has returned.
         IntPtr result;
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_create", IntPtr.Zero);
         // The native factory takes nothing but the error out-parameter and returns the handle of
         // the new native editor.
         result = CoreRT_SketchEditor_create(out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
         // The handle is stored before the error check, so the Dispose call below has whatever
         // handle creation returned to release.
         SetHandle(result);

         // On error the wrapper is disposed before CheckError sees the error, so any handle
         // returned by a failed create is released through the normal disposal path before the
         // error is reported.
         if (errorInfoHandle != IntPtr.Zero)
         {
            Dispose();
         }
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Gets the CanRedo property.
      /// </summary>
      /// <returns>
      /// The value of the CanRedo property.
      /// </returns>
      public bool CanRedo
      {
          get
          {
            // The native getter's bool is marshalled as a single byte (UnmanagedType.I1 on its
            // declaration), matching a one-byte native boolean instead of the default four-byte
            // Win32 BOOL.
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getCanRedo", Handle);
            var result = CoreRT_SketchEditor_getCanRedo(this, out errorInfoHandle);
            // Getters returning a plain value pass IntPtr.Zero as the traced result because there
            // is no handle to log; only calls that return a handle pass their result here.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            // KeepAlive keeps the wrapper reachable until after the native call, so its finalizer
            // cannot run and destroy the handle while native code is still using it.
            GC.KeepAlive(this);
            // The error is checked last, after tracing and KeepAlive, so the trace entry is closed
            // whether or not the call reported an error.
            Interop.CheckError(errorInfoHandle);
            return result;
          }
      }

      /// <summary>
      /// Gets the CanUndo property.
      /// </summary>
      /// <returns>
      /// The value of the CanUndo property.
      /// </returns>
      public bool CanUndo
      {
          get
          {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getCanUndo", Handle);
            // The value is read from native code on every access; the wrapper caches nothing, so
            // it always reflects the native editor's current undo state.
            var result = CoreRT_SketchEditor_getCanUndo(this, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
          }
      }

      /// <summary>
      /// Gets the CreationMode property.
      /// </summary>
      /// <returns>
      /// The value of the CreationMode property.
      /// </returns>
      public CoreSketchCreationMode CreationMode
      {
          get
          {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getCreationMode", Handle);
            // The enum comes back from native code without conversion, so CoreSketchCreationMode's
            // underlying values must match the native enum one to one.
            var result = CoreRT_SketchEditor_getCreationMode(this, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
          }
      }

      /// <summary>
      /// Gets the EditConfiguration property.
      /// </summary>
      /// <returns>
      /// The value of the EditConfiguration property.
      /// </returns>
      public CoreSketchEditConfiguration EditConfiguration
      {
          get
          {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getEditConfiguration", Handle);
            // The raw handle is traced before it is wrapped, so the log shows it exactly as native
            // code returned it.
            var result = CoreRT_SketchEditor_getEditConfiguration(this, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            // The handle is turned into a managed object by CoreSketchEditConfiguration's own
            // factory; nothing is stored on this wrapper, so every access goes back to native
            // code.
            var managedResult = CoreSketchEditConfiguration.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return managedResult;
          }
      }

      /// <summary>
      /// Gets the Geometry property.
      /// </summary>
      /// <returns>
      /// The value of the Geometry property.
      /// </returns>
      public CoreGeometry Geometry
      {
          get
          {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getGeometry", Handle);
            // The current sketch geometry is fetched from native code on each access and wrapped
            // by CoreGeometry.PrivateCreateFromHandle; no copy is held here.
            var result = CoreRT_SketchEditor_getGeometry(this, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            var managedResult = CoreGeometry.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return managedResult;
          }
      }

      /// <summary>
      /// Gets the IsSketchValid property.
      /// </summary>
      /// <returns>
      /// The value of the IsSketchValid property.
      /// </returns>
      public bool IsSketchValid
      {
          get
          {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getIsSketchValid", Handle);
            // Like the other boolean getters, this returns a one-byte marshalled native value read
            // fresh on each access.
            var result = CoreRT_SketchEditor_getIsSketchValid(this, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
          }
      }

      /// <summary>
      /// Gets the IsStarted property.
      /// </summary>
      /// <returns>
      /// The value of the IsStarted property.
      /// </returns>
      public bool IsStarted
      {
          get
          {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getIsStarted", Handle);
            // No started flag is kept in managed code; the state lives entirely in the native
            // editor and is queried on each read.
            var result = CoreRT_SketchEditor_getIsStarted(this, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
          }
      }

      /// <summary>
      /// Gets or sets the IsVisible property.
      /// </summary>
      /// <returns>
      /// Gets the value of the IsVisible property.
      /// </returns>
      public bool IsVisible
      {
         get
         {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getIsVisible", Handle);
            var result = CoreRT_SketchEditor_getIsVisible(this, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
         }
         set
         {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setIsVisible", Handle);
            // The value is marshalled as a one-byte boolean on the native declaration, matching
            // how the getter's return value is marshalled.
            CoreRT_SketchEditor_setIsVisible(this, value, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
         }
      }

      /// <summary>
      /// Gets or sets the Opacity property.
      /// </summary>
      /// <returns>
      /// Gets the value of the Opacity property.
      /// </returns>
      public float Opacity
      {
         get
         {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getOpacity", Handle);
            var result = CoreRT_SketchEditor_getOpacity(this, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return result;
         }
         set
         {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setOpacity", Handle);
            // The float is passed through unchanged; the wrapper enforces no range, so any bounds
            // on opacity are applied, or not, by native code.
            CoreRT_SketchEditor_setOpacity(this, value, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
         }
      }

      /// <summary>
      /// Gets the SelectedVertex property.
      /// </summary>
      /// <returns>
      /// The value of the SelectedVertex property.
      /// </returns>
      public CoreSketchVertex SelectedVertex
      {
          get
          {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getSelectedVertex", Handle);
            var result = CoreRT_SketchEditor_getSelectedVertex(this, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            // The selected vertex handle is traced raw and then wrapped by
            // CoreSketchVertex.PrivateCreateFromHandle before the error check.
            var managedResult = CoreSketchVertex.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return managedResult;
          }
      }

      /// <summary>
      /// Gets or sets the Style property.
      /// </summary>
      /// <returns>
      /// Gets the value of the Style property.
      /// </returns>
      public CoreSketchStyle Style
      {
         get
         {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_getStyle", Handle);
            // The style handle is read and wrapped on each access through CoreSketchStyle's
            // factory, as with the other handle-returning getters.
            var result = CoreRT_SketchEditor_getStyle(this, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
            var managedResult = CoreSketchStyle.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(errorInfoHandle);
            return managedResult;
         }
         set
         {
            IntPtr errorInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setStyle", Handle);
            // The style wrapper is passed where the native declaration takes an IntPtr, so it goes
            // through its conversion to the underlying handle.
            CoreRT_SketchEditor_setStyle(this, value, out errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            GC.KeepAlive(this);
            // The style argument is kept alive as well, because once reduced to a raw handle
            // nothing else would stop its wrapper from being finalized during the native call.
            GC.KeepAlive(value);
            Interop.CheckError(errorInfoHandle);
         }
      }

      /// <summary>
      /// Registration handle native code returned for the current CanRedo listener; IntPtr.Zero
      /// means no registration is active, and a nonzero value is what must be handed back to
      /// unregister.
      /// </summary>
      private IntPtr _callbackHandleSetCanRedoChangedCallback;
      /// <summary>
      /// Strong reference to the delegate given to native code. The marshaller passes only a
      /// function pointer, so without this field the delegate could be garbage collected while
      /// native code still calls it.
      /// </summary>
      private PrivateCoreSketchEditor_CanRedoChanged _delegateSetCanRedoChangedCallback;
      /// <summary>
      /// Weak reference to the listener, so registering does not keep the listener object alive;
      /// once it is collected, notifications for this event are dropped.
      /// </summary>
      private WeakReference<ICoreCallback_SketchEditor_CanRedoChanged> _weakSetCanRedoChangedCallback;
      /// <summary>
      /// Sets or removes the CanRedoChanged callback.
      /// </summary>
      public void SetCanRedoChangedCallback(ICoreCallback_SketchEditor_CanRedoChanged callback)
      {
         // Once the wrapper is disposed the handle is no longer usable, so the call returns
         // without touching native code or the fields.
         if (IsDisposed)
         {
            return;
         }

         // Any existing registration is removed first, so at most one listener is active per
         // event. For example, setting listener A and then listener B unregisters A's stored
         // handle before B is registered.
         if (_callbackHandleSetCanRedoChangedCallback != IntPtr.Zero)
         {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setCanRedoChangedCallback", Handle);
            // Removal passes a null delegate together with the stored registration handle, the
            // reverse of the registration call further down.
            CoreRT_SketchEditor_setCanRedoChangedCallback(this, null, _callbackHandleSetCanRedoChangedCallback, out IntPtr errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, false);

            // The fields are cleared only after the native removal call, so the delegate stays
            // referenced for as long as native code could still invoke it.
            _weakSetCanRedoChangedCallback = null;
            _delegateSetCanRedoChangedCallback = null;
            _callbackHandleSetCanRedoChangedCallback = IntPtr.Zero;
         }

         // A null callback stops here, which makes passing null the way to remove the listener for
         // this event.
         if (callback != null)
         {
            // The weak reference and delegate are both set before the native call, so a
            // notification raised while registering already finds a live delegate and its
            // listener.
            _weakSetCanRedoChangedCallback = new WeakReference<ICoreCallback_SketchEditor_CanRedoChanged>(callback);
            _delegateSetCanRedoChangedCallback = new PrivateCoreSketchEditor_CanRedoChanged(OnPrivateSketchEditor_CanRedoChanged);
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setCanRedoChangedCallback", Handle);
            // Registration passes the new delegate with IntPtr.Zero in the handle slot; the handle
            // returned is the one the removal branch will pass back next time.
            var registeredHandle = CoreRT_SketchEditor_setCanRedoChangedCallback(this, _delegateSetCanRedoChangedCallback, IntPtr.Zero, out IntPtr errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            // Storing the handle is what the removal branch checks on the next call, so replacing
            // or clearing the listener later depends on this assignment.
            _callbackHandleSetCanRedoChangedCallback = registeredHandle;
         }

         // Keeps the wrapper alive across the native calls above, which receive only its handle.
         GC.KeepAlive(this);
      }

      /// <summary>
      /// Native code invokes this through the stored delegate with the new value first and the old
      /// value second, and both are forwarded in that order.
      /// </summary>
      private void OnPrivateSketchEditor_CanRedoChanged(System.Boolean newCanRedo, System.Boolean oldCanRedo)
      {
         var instance = this;
         if (instance == null)
         {
            return;
         }

         // The callback trace is opened with this wrapper's handle before the listener is looked
         // up.
         var callId = InteropTrace.Log.BeginCallback("SketchEditor_canRedoChanged", instance.Handle);
         var managedNewCanRedo = newCanRedo;
         var managedOldCanRedo = oldCanRedo;
         // If no weak reference is set, or its target has been collected, the notification is
         // dropped without reaching any listener.
         if (!(instance._weakSetCanRedoChangedCallback?.TryGetTarget(out var target) ?? false))
         {
            return;
         }

         // The listener runs synchronously on whichever thread native code raised the notification
         // from, so it must not assume a UI thread.
         target.CanRedoChanged(managedNewCanRedo, managedOldCanRedo);
         InteropTrace.Log.EndCallback(callId);
         GC.KeepAlive(instance);
      }

      /// <summary>
      /// Registration handle for the CanUndo listener; same role and zero meaning as the CanRedo
      /// handle.
      /// </summary>
      private IntPtr _callbackHandleSetCanUndoChangedCallback;
      /// <summary>
      /// Delegate kept strongly referenced so native code can keep calling it while registered.
      /// </summary>
      private PrivateCoreSketchEditor_CanUndoChanged _delegateSetCanUndoChangedCallback;
      /// <summary>
      /// Weak reference so the CanUndo listener is not kept alive by this wrapper.
      /// </summary>
      private WeakReference<ICoreCallback_SketchEditor_CanUndoChanged> _weakSetCanUndoChangedCallback;
      /// <summary>
      /// Sets or removes the CanUndoChanged callback.
      /// </summary>
      public void SetCanUndoChangedCallback(ICoreCallback_SketchEditor_CanUndoChanged callback)
      {
         if (IsDisposed)
         {
            return;
         }

         // An active registration is removed before any new one, keeping at most one CanUndo
         // listener.
         if (_callbackHandleSetCanUndoChangedCallback != IntPtr.Zero)
         {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setCanUndoChangedCallback", Handle);
            CoreRT_SketchEditor_setCanUndoChangedCallback(this, null, _callbackHandleSetCanUndoChangedCallback, out IntPtr errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, false);

            // Cleared after the native removal call so the delegate outlives any native use.
            _weakSetCanUndoChangedCallback = null;
            _delegateSetCanUndoChangedCallback = null;
            _callbackHandleSetCanUndoChangedCallback = IntPtr.Zero;
         }

         if (callback != null)
         {
            // Set before registering so a notification raised during the native call already finds
            // its listener.
            _weakSetCanUndoChangedCallback = new WeakReference<ICoreCallback_SketchEditor_CanUndoChanged>(callback);
            _delegateSetCanUndoChangedCallback = new PrivateCoreSketchEditor_CanUndoChanged(OnPrivateSketchEditor_CanUndoChanged);
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setCanUndoChangedCallback", Handle);
            var registeredHandle = CoreRT_SketchEditor_setCanUndoChangedCallback(this, _delegateSetCanUndoChangedCallback, IntPtr.Zero, out IntPtr errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            // The returned handle is what a later call passes back to unregister.
            _callbackHandleSetCanUndoChangedCallback = registeredHandle;
         }

         GC.KeepAlive(this);
      }

      /// <summary>
      /// Receives new then old CanUndo values from native code and forwards them in the same order.
      /// </summary>
      private void OnPrivateSketchEditor_CanUndoChanged(System.Boolean newCanUndo, System.Boolean oldCanUndo)
      {
         var instance = this;
         if (instance == null)
         {
            return;
         }

         var callId = InteropTrace.Log.BeginCallback("SketchEditor_canUndoChanged", instance.Handle);
         var managedNewCanUndo = newCanUndo;
         var managedOldCanUndo = oldCanUndo;
         // A missing or collected listener causes the notification to be dropped.
         if (!(instance._weakSetCanUndoChangedCallback?.TryGetTarget(out var target) ?? false))
         {
            return;
         }

         target.CanUndoChanged(managedNewCanUndo, managedOldCanUndo);
         InteropTrace.Log.EndCallback(callId);
         GC.KeepAlive(instance);
      }

      /// <summary>
      /// Registration handle for the GeometryChanged listener; zero means nothing is registered.
      /// </summary>
      private IntPtr _callbackHandleSetGeometryChangedCallback;
      /// <summary>
      /// Delegate held strongly so the function pointer given to native code stays valid.
      /// </summary>
      private PrivateCoreSketchEditor_GeometryChanged _delegateSetGeometryChangedCallback;
      /// <summary>
      /// Weak reference so the geometry listener's lifetime is not extended by this wrapper.
      /// </summary>
      private WeakReference<ICoreCallback_SketchEditor_GeometryChanged> _weakSetGeometryChangedCallback;
      /// <summary>
      /// Sets or removes the GeometryChanged callback.
      /// </summary>
      public void SetGeometryChangedCallback(ICoreCallback_SketchEditor_GeometryChanged callback)
      {
         if (IsDisposed)
         {
            return;
         }

         // The previous geometry registration is removed before a new one, so only one listener is
         // active.
         if (_callbackHandleSetGeometryChangedCallback != IntPtr.Zero)
         {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setGeometryChangedCallback", Handle);
            CoreRT_SketchEditor_setGeometryChangedCallback(this, null, _callbackHandleSetGeometryChangedCallback, out IntPtr errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, false);

            _weakSetGeometryChangedCallback = null;
            _delegateSetGeometryChangedCallback = null;
            _callbackHandleSetGeometryChangedCallback = IntPtr.Zero;
         }

         if (callback != null)
         {
            // Stored ahead of the native call so notifications during registration reach the new
            // listener.
            _weakSetGeometryChangedCallback = new WeakReference<ICoreCallback_SketchEditor_GeometryChanged>(callback);
            _delegateSetGeometryChangedCallback = new PrivateCoreSketchEditor_GeometryChanged(OnPrivateSketchEditor_GeometryChanged);
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setGeometryChangedCallback", Handle);
            var registeredHandle = CoreRT_SketchEditor_setGeometryChangedCallback(this, _delegateSetGeometryChangedCallback, IntPtr.Zero, out IntPtr errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            // The handle kept here is what the next call passes to native code to unregister.
            _callbackHandleSetGeometryChangedCallback = registeredHandle;
         }

         GC.KeepAlive(this);
      }

      /// <summary>
      /// Unlike the boolean events, this receives two native geometry handles, new first and old
      /// second, which are wrapped before the listener sees them.
      /// </summary>
      private void OnPrivateSketchEditor_GeometryChanged(IntPtr newGeometry, IntPtr oldGeometry)
      {
         var instance = this;
         if (instance == null)
         {
            return;
         }

         var callId = InteropTrace.Log.BeginCallback("SketchEditor_geometryChanged", instance.Handle);
         // Both raw handles are traced before wrapping, new then old, so the log records exactly
         // what native code sent.
         InteropTrace.Log.HandleReceived(callId, "CoreGeometry", newGeometry);
         InteropTrace.Log.HandleReceived(callId, "CoreGeometry", oldGeometry);
         // Wrapping happens before the listener lookup, so both handles are wrapped even when no
         // listener is alive to receive them.
         var managedNewGeometry = CoreGeometry.PrivateCreateFromHandle(newGeometry);
         var managedOldGeometry = CoreGeometry.PrivateCreateFromHandle(oldGeometry);
         if (!(instance._weakSetGeometryChangedCallback?.TryGetTarget(out var target) ?? false))
         {
            return;
         }

         // The listener gets the new geometry first and the old geometry second.
         target.GeometryChanged(managedNewGeometry, managedOldGeometry);
         InteropTrace.Log.EndCallback(callId);
         GC.KeepAlive(instance);
      }

      /// <summary>
      /// Registration handle for the IsSketchValidChanged listener; zero means no registration.
      /// </summary>
      private IntPtr _callbackHandleSetIsSketchValidChangedCallback;
      /// <summary>
      /// Delegate held strongly for as long as native code may call it.
      /// </summary>
      private PrivateCoreSketchEditor_IsSketchValidChanged _delegateSetIsSketchValidChangedCallback;
      /// <summary>
      /// Weak reference so the validity listener can still be collected.
      /// </summary>
      private WeakReference<ICoreCallback_SketchEditor_IsSketchValidChanged> _weakSetIsSketchValidChangedCallback;
      /// <summary>
      /// Sets or removes the IsSketchValidChanged callback.
      /// </summary>
      public void SetIsSketchValidChangedCallback(ICoreCallback_SketchEditor_IsSketchValidChanged callback)
      {
         if (IsDisposed)
         {
            return;
         }

         // Removes the current validity registration before any replacement, keeping one listener
         // at most.
         if (_callbackHandleSetIsSketchValidChangedCallback != IntPtr.Zero)
         {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setIsSketchValidChangedCallback", Handle);
            CoreRT_SketchEditor_setIsSketchValidChangedCallback(this, null, _callbackHandleSetIsSketchValidChangedCallback, out IntPtr errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, false);

            _weakSetIsSketchValidChangedCallback = null;
            _delegateSetIsSketchValidChangedCallback = null;
            _callbackHandleSetIsSketchValidChangedCallback = IntPtr.Zero;
         }

         if (callback != null)
         {
            // Set before the native call so a notification raised during registration already has
            // a target.
            _weakSetIsSketchValidChangedCallback = new WeakReference<ICoreCallback_SketchEditor_IsSketchValidChanged>(callback);
            _delegateSetIsSketchValidChangedCallback = new PrivateCoreSketchEditor_IsSketchValidChanged(OnPrivateSketchEditor_IsSketchValidChanged);
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setIsSketchValidChangedCallback", Handle);
            var registeredHandle = CoreRT_SketchEditor_setIsSketchValidChangedCallback(this, _delegateSetIsSketchValidChangedCallback, IntPtr.Zero, out IntPtr errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            // Saved so the next call can unregister this listener.
            _callbackHandleSetIsSketchValidChangedCallback = registeredHandle;
         }

         GC.KeepAlive(this);
      }

      /// <summary>
      /// Receives the new and old validity flags in that order and forwards them unchanged.
      /// </summary>
      private void OnPrivateSketchEditor_IsSketchValidChanged(System.Boolean newIsSketchValid, System.Boolean oldIsSketchValid)
      {
         var instance = this;
         if (instance == null)
         {
            return;
         }

         var callId = InteropTrace.Log.BeginCallback("SketchEditor_isSketchValidChanged", instance.Handle);
         var managedNewIsSketchValid = newIsSketchValid;
         var managedOldIsSketchValid = oldIsSketchValid;
         // No live listener means the notification is dropped.
         if (!(instance._weakSetIsSketchValidChangedCallback?.TryGetTarget(out var target) ?? false))
         {
            return;
         }

         target.IsSketchValidChanged(managedNewIsSketchValid, managedOldIsSketchValid);
         InteropTrace.Log.EndCallback(callId);
         GC.KeepAlive(instance);
      }

      /// <summary>
      /// Registration handle for the SelectedVertexChanged listener; zero means no registration.
      /// </summary>
      private IntPtr _callbackHandleSetSelectedVertexChangedCallback;
      /// <summary>
      /// Delegate held strongly so native code never calls a collected delegate.
      /// </summary>
      private PrivateCoreSketchEditor_SelectedVertexChanged _delegateSetSelectedVertexChangedCallback;
      /// <summary>
      /// Weak reference so the selection listener's lifetime stays its own.
      /// </summary>
      private WeakReference<ICoreCallback_SketchEditor_SelectedVertexChanged> _weakSetSelectedVertexChangedCallback;
      /// <summary>
      /// Sets or removes the SelectedVertexChanged callback.
      /// </summary>
      public void SetSelectedVertexChangedCallback(ICoreCallback_SketchEditor_SelectedVertexChanged callback)
      {
         if (IsDisposed)
         {
            return;
         }

         // Any prior selection registration is removed first, leaving at most one listener.
         if (_callbackHandleSetSelectedVertexChangedCallback != IntPtr.Zero)
         {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setSelectedVertexChangedCallback", Handle);
            CoreRT_SketchEditor_setSelectedVertexChangedCallback(this, null, _callbackHandleSetSelectedVertexChangedCallback, out IntPtr errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, false);

            _weakSetSelectedVertexChangedCallback = null;
            _delegateSetSelectedVertexChangedCallback = null;
            _callbackHandleSetSelectedVertexChangedCallback = IntPtr.Zero;
         }

         if (callback != null)
         {
            // Stored before registering so an immediate notification reaches the listener.
            _weakSetSelectedVertexChangedCallback = new WeakReference<ICoreCallback_SketchEditor_SelectedVertexChanged>(callback);
            _delegateSetSelectedVertexChangedCallback = new PrivateCoreSketchEditor_SelectedVertexChanged(OnPrivateSketchEditor_SelectedVertexChanged);
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_setSelectedVertexChangedCallback", Handle);
            var registeredHandle = CoreRT_SketchEditor_setSelectedVertexChangedCallback(this, _delegateSetSelectedVertexChangedCallback, IntPtr.Zero, out IntPtr errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
            Interop.CheckError(errorInfoHandle, true);
            // Kept for the next call, which passes it back to native code to unregister.
            _callbackHandleSetSelectedVertexChangedCallback = registeredHandle;
         }

         GC.KeepAlive(this);
      }

      /// <summary>
      /// Receives two native vertex handles, new first and old second, and wraps each before
      /// forwarding.
      /// </summary>
      private void OnPrivateSketchEditor_SelectedVertexChanged(IntPtr newSketchVertex, IntPtr oldSketchVertex)
      {
         var instance = this;
         if (instance == null)
         {
            return;
         }

         var callId = InteropTrace.Log.BeginCallback("SketchEditor_selectedVertexChanged", instance.Handle);
         // Both vertex handles are traced raw, new then old, before any wrapping.
         InteropTrace.Log.HandleReceived(callId, "CoreSketchVertex", newSketchVertex);
         InteropTrace.Log.HandleReceived(callId, "CoreSketchVertex", oldSketchVertex);
         // Each handle is wrapped by CoreSketchVertex.PrivateCreateFromHandle even if no listener
         // turns out to be alive.
         var managedNewSketchVertex = CoreSketchVertex.PrivateCreateFromHandle(newSketchVertex);
         var managedOldSketchVertex = CoreSketchVertex.PrivateCreateFromHandle(oldSketchVertex);
         if (!(instance._weakSetSelectedVertexChangedCallback?.TryGetTarget(out var target) ?? false))
         {
            return;
         }

         // The listener receives the new vertex first and the previous vertex second.
         target.SelectedVertexChanged(managedNewSketchVertex, managedOldSketchVertex);
         InteropTrace.Log.EndCallback(callId);
         GC.KeepAlive(instance);
      }

      /// <summary>
      /// Calls the ClearGeometry method.
      /// </summary>
      public void ClearGeometry()
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_clearGeometry", Handle);
         // Only the native editor changes here; no managed field is touched.
         CoreRT_SketchEditor_clearGeometry(this, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the ClearSelection method.
      /// </summary>
      public void ClearSelection()
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_clearSelection", Handle);
         // Pass-through to native code; no managed selection state is kept by this wrapper.
         CoreRT_SketchEditor_clearSelection(this, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the InsertVertexAfterSelectedVertex method.
      /// </summary>
      /// <param name="point">(Managed type: CorePoint). (Original name: point)</param>
      public void InsertVertexAfterSelectedVertex(CorePoint point)
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_insertVertexAfterSelectedVertex", Handle);
         // The point wrapper is converted to its handle for the call and kept alive below until
         // the call returns.
         CoreRT_SketchEditor_insertVertexAfterSelectedVertex(this, point, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         GC.KeepAlive(point);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the MoveSelectedVertex method.
      /// </summary>
      /// <param name="point">(Managed type: CorePoint). (Original name: point)</param>
      public void MoveSelectedVertex(CorePoint point)
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_moveSelectedVertex", Handle);
         // Like the insert call, the point reaches native code as a handle, and its wrapper is
         // kept alive across the call.
         CoreRT_SketchEditor_moveSelectedVertex(this, point, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         GC.KeepAlive(point);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the Redo method.
      /// </summary>
      public void Redo()
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_redo", Handle);
         // The wrapper does not check CanRedo first; whether there is anything to redo is decided
         // by native code.
         CoreRT_SketchEditor_redo(this, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the RemoveSelectedVertex method.
      /// </summary>
      public void RemoveSelectedVertex()
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_removeSelectedVertex", Handle);
         // Removal goes straight to native code; the wrapper has no selection of its own to check.
         CoreRT_SketchEditor_removeSelectedVertex(this, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the ReplaceGeometry method.
      /// </summary>
      /// <param name="geometry">(Managed type: CoreGeometry). (Original name: geometry)</param>
      public void ReplaceGeometry(CoreGeometry geometry)
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_replaceGeometry", Handle);
         // The replacement geometry is passed as a handle, and its wrapper is kept alive until the
         // native call finishes.
         CoreRT_SketchEditor_replaceGeometry(this, geometry, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         GC.KeepAlive(geometry);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the SelectMidVertex method.
      /// </summary>
      /// <param name="partIndex">(Managed type: System.Int64). (Original name: partIndex)</param>
      /// <param name="insertionIndex">(Managed type: System.Int64). (Original name: insertionIndex)</param>
      public void SelectMidVertex(System.Int64 partIndex, System.Int64 insertionIndex)
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_selectMidVertex", Handle);
         // Both indexes pass straight through as 64-bit integers with no managed range check; for
         // example, partIndex 0 and insertionIndex 2 reach native code exactly as given.
         CoreRT_SketchEditor_selectMidVertex(this, partIndex, insertionIndex, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the SelectVertex method.
      /// </summary>
      /// <param name="partIndex">(Managed type: System.Int64). (Original name: partIndex)</param>
      /// <param name="pointIndex">(Managed type: System.Int64). (Original name: pointIndex)</param>
      public void SelectVertex(System.Int64 partIndex, System.Int64 pointIndex)
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_selectVertex", Handle);
         // Indexes are forwarded unchanged as 64-bit values; any range check happens in native
         // code.
         CoreRT_SketchEditor_selectVertex(this, partIndex, pointIndex, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the Start method.
      /// </summary>
      /// <param name="creationMode">(Managed type: RuntimeCoreNet.GeneratedWrappers.CoreSketchCreationMode). (Original name: creationMode)</param>
      public void Start(CoreSketchCreationMode creationMode)
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_startWithCreationMode", Handle);
         // Each Start overload maps to its own native entry point named after its arguments,
         // because the exported C functions cannot be overloaded; this one passes only the
         // creation mode.
         CoreRT_SketchEditor_startWithCreationMode(this, creationMode, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the Start method.
      /// </summary>
      /// <param name="creationMode">(Managed type: RuntimeCoreNet.GeneratedWrappers.CoreSketchCreationMode). (Original name: creationMode)</param>
      /// <param name="editConfiguration">(Managed type: CoreSketchEditConfiguration). (Original name: editConfiguration)</param>
      public void Start(CoreSketchCreationMode creationMode, CoreSketchEditConfiguration editConfiguration)
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_startWithCreationModeAndEditConfiguration", Handle);
         // The edit configuration reaches native code as a handle, and its wrapper is kept alive
         // alongside this one.
         CoreRT_SketchEditor_startWithCreationModeAndEditConfiguration(this, creationMode, editConfiguration, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         GC.KeepAlive(editConfiguration);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the Start method.
      /// </summary>
      /// <param name="geometry">(Managed type: CoreGeometry). (Original name: geometry)</param>
      public void Start(CoreGeometry geometry)
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_startWithGeometry", Handle);
         // Starts from an existing geometry handle; the geometry wrapper is kept alive across the
         // call.
         CoreRT_SketchEditor_startWithGeometry(this, geometry, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         GC.KeepAlive(geometry);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the Start method.
      /// </summary>
      /// <param name="geometry">(Managed type: CoreGeometry). (Original name: geometry)</param>
      /// <param name="creationMode">(Managed type: RuntimeCoreNet.GeneratedWrappers.CoreSketchCreationMode). (Original name: creationMode)</param>
      public void Start(CoreGeometry geometry, CoreSketchCreationMode creationMode)
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_startWithGeometryAndCreationMode", Handle);
         // Combines a starting geometry with a creation mode in a single native entry point.
         CoreRT_SketchEditor_startWithGeometryAndCreationMode(this, geometry, creationMode, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         GC.KeepAlive(geometry);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the Start method.
      /// </summary>
      /// <param name="geometry">(Managed type: CoreGeometry). (Original name: geometry)</param>
      /// <param name="creationMode">(Managed type: RuntimeCoreNet.GeneratedWrappers.CoreSketchCreationMode). (Original name: creationMode)</param>
      /// <param name="editConfiguration">(Managed type: CoreSketchEditConfiguration). (Original name: editConfiguration)</param>
      public void Start(CoreGeometry geometry, CoreSketchCreationMode creationMode, CoreSketchEditConfiguration editConfiguration)
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_startWithGeometryAndCreationModeAndEditConfiguration", Handle);
         // The fullest overload passes geometry, creation mode and edit configuration, and both
         // wrapper arguments are kept alive.
         CoreRT_SketchEditor_startWithGeometryAndCreationModeAndEditConfiguration(this, geometry, creationMode, editConfiguration, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         GC.KeepAlive(geometry);
         GC.KeepAlive(editConfiguration);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Calls the Stop method.
      /// </summary>
      /// <returns>(Managed type: CoreGeometry)</returns>
      public CoreGeometry Stop()
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_stop", Handle);
         // Stop returns a geometry handle, which is traced raw and then wrapped by
         // CoreGeometry.PrivateCreateFromHandle before the error check.
         var result = CoreRT_SketchEditor_stop(this, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, result, errorInfoHandle);
         var visResult = CoreGeometry.PrivateCreateFromHandle(result);
         GC.KeepAlive(this);
         Interop.CheckError(errorInfoHandle);
         return visResult;
      }

      /// <summary>
      /// Calls the Undo method.
      /// </summary>
      public void Undo()
      {
         IntPtr errorInfoHandle;
         var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SketchEditor_undo", Handle);
         // The wrapper does not check CanUndo first; native code decides what undoing does when
         // there is nothing to undo.
         CoreRT_SketchEditor_undo(this, out errorInfoHandle);
         InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandle);
         GC.KeepAlive(this);
         Interop.CheckError(errorInfoHandle);
      }

      /// <summary>
      /// Private constructor. Converts the handle to a wrapper instance.
      /// </summary>
      private CoreSketchEditor(IntPtr handle) : base(handle)
      {
      }

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_clearGeometry
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_clearGeometry(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_clearSelection
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_clearSelection(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_create
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_create(out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_destroy
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_destroy(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getCanRedo
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      [return: MarshalAs(UnmanagedType.I1)]
      private static extern bool CoreRT_SketchEditor_getCanRedo(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getCanUndo
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      [return: MarshalAs(UnmanagedType.I1)]
      private static extern bool CoreRT_SketchEditor_getCanUndo(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getCreationMode
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern CoreSketchCreationMode CoreRT_SketchEditor_getCreationMode(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getEditConfiguration
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_getEditConfiguration(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getGeometry
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_getGeometry(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getIsSketchValid
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      [return: MarshalAs(UnmanagedType.I1)]
      private static extern bool CoreRT_SketchEditor_getIsSketchValid(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getIsStarted
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      [return: MarshalAs(UnmanagedType.I1)]
      private static extern bool CoreRT_SketchEditor_getIsStarted(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getIsVisible
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      [return: MarshalAs(UnmanagedType.I1)]
      private static extern bool CoreRT_SketchEditor_getIsVisible(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getOpacity
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern float CoreRT_SketchEditor_getOpacity(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getSelectedVertex
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_getSelectedVertex(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_getStyle
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_getStyle(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_insertVertexAfterSelectedVertex
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_insertVertexAfterSelectedVertex(IntPtr thisHandle, IntPtr point, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_moveSelectedVertex
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_moveSelectedVertex(IntPtr thisHandle, IntPtr point, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_redo
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_redo(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_removeSelectedVertex
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_removeSelectedVertex(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_replaceGeometry
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_replaceGeometry(IntPtr thisHandle, IntPtr geometry, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_selectMidVertex
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_selectMidVertex(IntPtr thisHandle, System.Int64 partIndex, System.Int64 insertionIndex, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_selectVertex
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_selectVertex(IntPtr thisHandle, System.Int64 partIndex, System.Int64 pointIndex, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_setCanRedoChangedCallback
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_setCanRedoChangedCallback(IntPtr thisHandle, PrivateCoreSketchEditor_CanRedoChanged callback, IntPtr callbackHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_setCanUndoChangedCallback
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_setCanUndoChangedCallback(IntPtr thisHandle, PrivateCoreSketchEditor_CanUndoChanged callback, IntPtr callbackHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_setGeometryChangedCallback
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_setGeometryChangedCallback(IntPtr thisHandle, PrivateCoreSketchEditor_GeometryChanged callback, IntPtr callbackHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_setIsSketchValidChangedCallback
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_setIsSketchValidChangedCallback(IntPtr thisHandle, PrivateCoreSketchEditor_IsSketchValidChanged callback, IntPtr callbackHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_setIsVisible
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_setIsVisible(IntPtr thisHandle, [MarshalAs(UnmanagedType.I1)] bool value, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_setOpacity
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_setOpacity(IntPtr thisHandle, float value, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_setSelectedVertexChangedCallback
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_setSelectedVertexChangedCallback(IntPtr thisHandle, PrivateCoreSketchEditor_SelectedVertexChanged callback, IntPtr callbackHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_setStyle
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_setStyle(IntPtr thisHandle, IntPtr value, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_startWithCreationMode
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_startWithCreationMode(IntPtr thisHandle, CoreSketchCreationMode creationMode, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_startWithCreationModeAndEditConfiguration
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_startWithCreationModeAndEditConfiguration(IntPtr thisHandle, CoreSketchCreationMode creationMode, IntPtr editConfiguration, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_startWithGeometry
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_startWithGeometry(IntPtr thisHandle, IntPtr geometry, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_startWithGeometryAndCreationMode
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_startWithGeometryAndCreationMode(IntPtr thisHandle, IntPtr geometry, CoreSketchCreationMode creationMode, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_startWithGeometryAndCreationModeAndEditConfiguration
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_startWithGeometryAndCreationModeAndEditConfiguration(IntPtr thisHandle, IntPtr geometry, CoreSketchCreationMode creationMode, IntPtr editConfiguration, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_stop
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern IntPtr CoreRT_SketchEditor_stop(IntPtr thisHandle, out IntPtr outErrorHandle);

      /// <summary>
      /// PInvoke for CoreRT_SketchEditor_undo
      /// </summary>
      [DllImport("RuntimeCoreNet200_0.dll")]
      private static extern void CoreRT_SketchEditor_undo(IntPtr thisHandle, out IntPtr outErrorHandle);

   /// <summary>
   /// End of class CoreSketchEditor
   /// </summary>
   }
/// <summary>
/// End of namespace
/// </summary>
}
