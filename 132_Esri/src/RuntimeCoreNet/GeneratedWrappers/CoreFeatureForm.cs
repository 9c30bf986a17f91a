/*
 * Wraps a native feature-form object behind a managed class. Constructors call a native create
 * function and install the returned handle. Each property getter makes one native call and wraps
 * the returned handle or converts the returned string or byte flag. Every native call is bracketed
 * by trace begin and end calls, then GC.KeepAlive, then an error check of the out error handle.
 * Three change notifications come from native code into static unmanaged-callable methods, which
 * find the managed instance through a weak GC handle and forward to listeners held only by weak
 * references. Teardown unregisters all three notifications before releasing the strong root on the
 * weak-handle disposer.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreFeatureForm : GeneratedWrappers.CoreWrapperBase
    {
        /// <summary>
        /// Weak GC handle to this instance; its IntPtr is passed to native code as targetHandle and
        /// comes back on every callback, so callbacks can find the wrapper without keeping it
        /// alive.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _weakThisHandle;
        /// <summary>
        /// Strong GC handle on _weakThisHandleDisposer, keeping the disposer reachable even after
        /// this wrapper is collected; it is allocated only once a callback is registered and freed
        /// in DisposeCallbacks.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle _strongDisposerHandle;
        /// <summary>
        /// Null until the first callback registration; InitWeakThisHandle uses that null as its
        /// "not created yet" test.
        /// </summary>
        private GeneratedWrappers.CoreWrapperBase.GCHandleDisposer _weakThisHandleDisposer;
        /// <summary>
        /// Listeners are held weakly, so a listener that gets collected just stops receiving
        /// notifications; each static callback checks TryGetTarget on every call.
        /// </summary>
        private System.WeakReference<GeneratedWrappers.ICoreCallback_FeatureForm_HasEditsChanged> _weakHasEditsChangedCallback;
        private System.WeakReference<GeneratedWrappers.ICoreCallback_FeatureForm_TitleChanged> _weakTitleChangedCallback;
        private System.WeakReference<GeneratedWrappers.ICoreCallback_FeatureForm_ValidationErrorsChanged> _weakValidationErrorsChangedCallback;

        /// <summary>
        /// Native entry points; failures are reported through the out error handle, which each
        /// caller checks after the call returns.
        /// </summary>
        [System.ObsoleteAttribute("200.6.0 Use the ref@FeatureForm.FeatureForm(ArcGISFeature) instead, which automatically finds an authored definition if available, or generates a default one if not.")]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_FeatureForm_create(nint feature, nint definition, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_FeatureForm_createWithoutDefinition(nint feature, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureForm_destroy(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureForm_discardEdits(nint thisHandle, nint* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_FeatureForm_evaluateExpressionsAsync(nint thisHandle, nint* outErrorHandle);
        
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_FeatureForm_finishEditingAsync(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_FeatureForm_getDefaultAttachmentsElement(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_FeatureForm_getDefinition(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_FeatureForm_getDescription(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_FeatureForm_getElements(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_FeatureForm_getFeature(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Boolean results cross the boundary as sbyte; callers map zero to false and any other
        /// value to true.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_FeatureForm_getHasEdits(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_FeatureForm_getPreserveFieldValuesWhenHidden(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_FeatureForm_getTitle(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_FeatureForm_getValidationErrors(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Registration takes a Cdecl function pointer plus an opaque targetHandle that native code
        /// hands back on each call; the setters pass a null pointer and a zero target when
        /// unregistering.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureForm_setHasEditsChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, sbyte, void> callback, nint targetHandle,nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureForm_setTitleChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, GeneratedWrappers.CoreInteropString, void> callback, nint targetHandle,nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_FeatureForm_setValidationErrorsChangedCallback(nint thisHandle, delegate* unmanaged[Cdecl]<nint, nint, void> callback, nint targetHandle,nint* outErrorHandle);

        
        /// <summary>
        /// Used by the handle factories and by the public constructors, which start from a zero
        /// handle and install the real one with SetHandle after the native create call.
        /// </summary>
        private CoreFeatureForm(nint handle) :
            base(handle)
        {
	    }
    
        /// <summary>
        /// Called during base disposal; the destroy call is traced under its own call id so the log
        /// pairs the handle's destruction with that call.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_destroy", Handle);
            CoreRT_FeatureForm_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Unregisters every native callback first, so native code no longer holds the target
        /// pointer, and only then releases the root on the disposer.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetHasEditsChangedCallback(null);
            SetTitleChangedCallback(null);
            SetValidationErrorsChangedCallback(null);

            // Free the GC Handle to the handle disposer, if it was created.
            if (_strongDisposerHandle.IsAllocated)
            {
                _strongDisposerHandle.Free();
            }
        }

        /// <summary>
        /// Creates the weak self-handle at most once per instance; all three setters call it, so
        /// later registrations reuse the same handle and the same target pointer.
        /// </summary>
        private void InitWeakThisHandle()
        {
            if (_weakThisHandleDisposer == null)
            {
                // Weak handle type, so it does not keep this wrapper alive; after collection its
                // Target is null, which the callbacks handle through the as-cast and null checks.
                _weakThisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
                _weakThisHandleDisposer = new CoreWrapperBase.GCHandleDisposer(_weakThisHandle);
                // Without this root the disposer is referenced only from this wrapper's field, so
                // it would become unreachable together with the wrapper.
                _strongDisposerHandle = System.Runtime.InteropServices.GCHandle.Alloc(_weakThisHandleDisposer);
            }
        }

        /// <summary>
        /// A zero handle yields null, so an absent native result becomes null rather than a wrapper
        /// around nothing.
        /// </summary>
        internal static CoreFeatureForm? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreFeatureForm? result = null;
            if (handle != System.IntPtr.Zero)
            {
                result = new CoreFeatureForm(handle);
            }
            return result;
        }

        /// <summary>
        /// Skips the zero check; the caller must already know the handle is non-zero.
        /// </summary>
        internal static CoreFeatureForm PrivateCreateFromHandleInternal_CoreFeatureForm(System.IntPtr handle)
        {
            return new CoreFeatureForm(handle);
        }
        
       /// <summary>
       /// Creates the native form from a feature and an optional definition, starting with a zero
       /// handle so a failed create can still go through Dispose.
       /// </summary>
       [System.ObsoleteAttribute("200.6.0 Use the ref@FeatureForm.FeatureForm(ArcGISFeature) instead, which automatically finds an authored definition if available, or generates a default one if not.")]
        public unsafe CoreFeatureForm(GeneratedWrappers.CoreArcGISFeature feature, GeneratedWrappers.CoreFeatureFormDefinition? definition) :
            this(System.IntPtr.Zero)
        {
            System.IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_create", System.IntPtr.Zero);
            var __retVal = CoreRT_FeatureForm_create(feature, definition, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle);
            // Only handles were passed to native code, so both arguments are kept reachable until
            // the call has returned.
            System.GC.KeepAlive(feature);
            System.GC.KeepAlive(definition);
            // The handle is installed even when an error was reported, so the following Dispose
            // can release whatever native object came back.
            SetHandle(__retVal);
            if (__errorInfoHandle != System.IntPtr.Zero)
            {
                // On error the partly built wrapper is disposed before the error check, so no
                // native object is left alive if construction is abandoned.
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle);
        }

        
        /// <summary>
        /// Creates the form without a definition argument, with the same order: zero-handle start,
        /// KeepAlive, SetHandle, dispose on error, then the error check.
        /// </summary>
        public unsafe CoreFeatureForm(GeneratedWrappers.CoreArcGISFeature feature) :
            this(System.IntPtr.Zero)
        {
            System.IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_createWithoutDefinition", System.IntPtr.Zero);
            var __retVal = CoreRT_FeatureForm_createWithoutDefinition(feature, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle);
            System.GC.KeepAlive(feature);
            SetHandle(__retVal);
            if (__errorInfoHandle != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorInfoHandle);
        }

        
        /// <summary>
        /// No caching: every read of a property makes a fresh native call and builds a new wrapper
        /// around the returned handle.
        /// </summary>
        public unsafe GeneratedWrappers.CoreAttachmentsFormElement DefaultAttachmentsElement
        {
            get
            {
                System.IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_getDefaultAttachmentsElement", Handle);
                var __retVal = CoreRT_FeatureForm_getDefaultAttachmentsElement(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle);
                GeneratedWrappers.CoreAttachmentsFormElement result = GeneratedWrappers.CoreAttachmentsFormElement.PrivateCreateFromHandle(__retVal);
                // Keeps this wrapper, and so its native handle, alive until the call and the
                // wrapping are done; the error check comes last, so the trace end and wrapping
                // still run when an error is reported.
                System.GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return result;
            }
        }
        
        /// <summary>
        /// Same call, trace, wrap, KeepAlive and error-check sequence as the other handle-returning
        /// getters.
        /// </summary>
        public unsafe GeneratedWrappers.CoreFeatureFormDefinition Definition
        {
            get
            {
                System.IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_getDefinition", Handle);
                var __retVal = CoreRT_FeatureForm_getDefinition(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle);
                GeneratedWrappers.CoreFeatureFormDefinition result = GeneratedWrappers.CoreFeatureFormDefinition.PrivateCreateFromHandle(__retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return result;
            }
        }
        
        /// <summary>
        /// The native string struct is converted right away, so the trace end logs a zero result
        /// handle instead of the string.
        /// </summary>
        public unsafe string Description
        {
            get
            {
                System.IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_getDescription", Handle);
                var __retVal = Interop.ConvertString(CoreRT_FeatureForm_getDescription(this, &__errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __retVal;
            }
        }
        
        /// <summary>
        /// Wraps the native array handle of form elements; the wrapper's element type is not fixed
        /// here.
        /// </summary>
        public unsafe GeneratedWrappers.CoreArray Elements
        {
            get
            {
                System.IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_getElements", Handle);
                var __retVal = CoreRT_FeatureForm_getElements(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle);
                GeneratedWrappers.CoreArray result = GeneratedWrappers.CoreArray.PrivateCreateFromHandle(__retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return result;
            }
        }
        
        /// <summary>
        /// Returns a new wrapper over the feature handle the native form reports, not the object
        /// passed to the constructor.
        /// </summary>
        public unsafe GeneratedWrappers.CoreArcGISFeature Feature
        {
            get
            {
                System.IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_getFeature", Handle);
                var __retVal = CoreRT_FeatureForm_getFeature(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle);
                GeneratedWrappers.CoreArcGISFeature result = GeneratedWrappers.CoreArcGISFeature.PrivateCreateFromHandle(__retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return result;
            }
        }
        
        public unsafe bool HasEdits
        {
            get
            {
                System.IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_getHasEdits", Handle);
                // The comparison with zero turns the native byte into a bool, for example 1
                // becomes true and 0 becomes false.
                var __retVal = CoreRT_FeatureForm_getHasEdits(this, &__errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __retVal;
            }
        }
        
        /// <summary>
        /// Same sbyte-to-bool mapping as HasEdits, with a zero result handle logged.
        /// </summary>
        public unsafe bool PreserveFieldValuesWhenHidden
        {
            get
            {
                System.IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_getPreserveFieldValuesWhenHidden", Handle);
                var __retVal = CoreRT_FeatureForm_getPreserveFieldValuesWhenHidden(this, &__errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __retVal;
            }
        }
        
        /// <summary>
        /// Same string conversion path as Description.
        /// </summary>
        public unsafe string Title
        {
            get
            {
                System.IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_getTitle", Handle);
                var __retVal = Interop.ConvertString(CoreRT_FeatureForm_getTitle(this, &__errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return __retVal;
            }
        }
        
        /// <summary>
        /// Each read wraps a new dictionary handle; the caller owns that wrapper.
        /// </summary>
        public unsafe GeneratedWrappers.CoreDictionary ValidationErrors
        {
            get
            {
                System.IntPtr __errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_getValidationErrors", Handle);
                var __retVal = CoreRT_FeatureForm_getValidationErrors(this, &__errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle);
                GeneratedWrappers.CoreDictionary result = GeneratedWrappers.CoreDictionary.PrivateCreateFromHandle(__retVal);
                System.GC.KeepAlive(this);
                Interop.CheckError(__errorInfoHandle);
                return result;
            }
        }

        /// <summary>
        /// Static because native code receives a plain function pointer; the instance is recovered
        /// from targetHandle instead of being bound in.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static void OnPrivateFeatureForm_HasEditsChanged(System.IntPtr targetHandle, sbyte hasEdits)
        {
            // If the wrapper has been collected, the weak handle's Target is null, and the
            // callback then only traces.
            var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreFeatureForm;
            // Converted before the listener checks; sbyte 0 gives false, and any non-zero value
            // gives true.
            var bConverted = hasEdits != 0;
            long callId = InteropTrace.Log.BeginCallback("FeatureForm_hasEditsChanged", target?.Handle ?? System.IntPtr.Zero);

            GeneratedWrappers.ICoreCallback_FeatureForm_HasEditsChanged handler;
            if (target != null && target._weakHasEditsChangedCallback != null && target._weakHasEditsChangedCallback.TryGetTarget(out handler))
            {
                handler.HasEditsChanged(bConverted);
            }

            // Keeps target reachable until the handler call has returned.
            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static void OnPrivateFeatureForm_TitleChanged(System.IntPtr targetHandle, GeneratedWrappers.CoreInteropString title)
        {
            // Same weak-handle lookup as the edits callback; a collected wrapper yields null.
            var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreFeatureForm;
            // The native string is converted even when no listener will receive it.
            var titleConverted = Interop.ConvertString(title);
            long callId = InteropTrace.Log.BeginCallback("FeatureForm_titleChanged", target?.Handle ?? System.IntPtr.Zero);

            GeneratedWrappers.ICoreCallback_FeatureForm_TitleChanged handler;
            if (target != null && target._weakTitleChangedCallback != null && target._weakTitleChangedCallback.TryGetTarget(out handler))
            {
                handler.TitleChanged(titleConverted);
            }

            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = [typeof(System.Runtime.CompilerServices.CallConvCdecl)])]
        private static void OnPrivateFeatureForm_ValidationErrorsChanged(System.IntPtr targetHandle, System.IntPtr errors)
        {
            var target = System.Runtime.InteropServices.GCHandle.FromIntPtr(targetHandle).Target as CoreFeatureForm;
            // The native dictionary handle is wrapped before the listener check; the wrapper goes
            // to the handler on delivery and is disposed here otherwise.
            var errorsConverted = GeneratedWrappers.CoreDictionary.PrivateCreateFromHandle(errors);
            long callId = InteropTrace.Log.BeginCallback("FeatureForm_validationErrorsChanged", target?.Handle ?? System.IntPtr.Zero);
            // Logs that a dictionary handle was received, so its later release can be matched in
            // the trace.
            InteropTrace.Log.HandleReceived(callId, "CoreDictionary", errors);

            GeneratedWrappers.ICoreCallback_FeatureForm_ValidationErrorsChanged handler;
            if (target != null && target._weakValidationErrorsChangedCallback != null && target._weakValidationErrorsChangedCallback.TryGetTarget(out handler))
            {
                handler.ValidationErrorsChanged(errorsConverted);
            }
            else
            {
                // When no listener takes the dictionary, this wrapper is disposed here so its
                // native handle is not left behind; the null-conditional covers a null wrapper.
                errorsConverted?.Dispose();
            }

            System.GC.KeepAlive(target);
            InteropTrace.Log.EndCallback(callId);
        }
        
        /// <summary>
        /// Synchronous native call with no result; errors are checked after KeepAlive, like the
        /// getters.
        /// </summary>
        public unsafe void DiscardEdits()
        {
            System.IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_discardEdits", Handle);
            CoreRT_FeatureForm_discardEdits(this, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorInfoHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(__errorInfoHandle);
        }

        
        /// <summary>
        /// Allocates a strong handle to this before the native call, so the wrapper stays alive
        /// while the task runs; the handle is freed when the task's Completed event fires, or at
        /// once if no task wrapper comes back.
        /// </summary>
        public unsafe GeneratedWrappers.CoreTask EvaluateExpressionsAsync()
        {
            System.IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_evaluateExpressionsAsync", Handle);
            // Normal (strong) handle; unlike the weak self-handle, this one pins the wrapper
            // against collection until it is freed.
            var thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            var __retVal = CoreRT_FeatureForm_evaluateExpressionsAsync(this, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle);
            var result = GeneratedWrappers.CoreTask.PrivateCreateFromHandle(__retVal);
            if (result != null)
            {
                System.EventHandler? completedHandler = null;
                completedHandler = (o, e) =>
                {
                    // The handler removes itself, so after the first completion the closure
                    // holding result and thisHandle is no longer referenced by the task.
                    result.Completed -= completedHandler;
                    // GCHandle.Free throws on an unallocated handle, so the check guards against a
                    // second release.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                result.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // With no task there will be no completion event, so the handle is released here.
                thisHandle.Free();
            }

            // Hold onto a GC Handle to make sure this object doesn't get GC'd while it is running an async task
            Interop.CheckError(__errorInfoHandle, true, thisHandle);
            // The returned task wrapper owns the subscription that releases the strong handle on
            // completion.
            return result;
        }
        
        /// <summary>
        /// Same keep-alive pattern as EvaluateExpressionsAsync: strong handle before the call,
        /// freed on completion or freed at once when no task comes back.
        /// </summary>
        public unsafe GeneratedWrappers.CoreTask FinishEditingAsync()
        {
            System.IntPtr __errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_finishEditingAsync", Handle);
            var thisHandle = System.Runtime.InteropServices.GCHandle.Alloc(this);
            var __retVal = CoreRT_FeatureForm_finishEditingAsync(this, &__errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, __retVal, __errorInfoHandle);
            var result = GeneratedWrappers.CoreTask.PrivateCreateFromHandle(__retVal);
            if (result != null)
            {
                System.EventHandler? completedHandler = null;
                completedHandler = (o, e) =>
                {
                    // One-shot unsubscribe, as in EvaluateExpressionsAsync.
                    result.Completed -= completedHandler;
                    // Prevents a second Free on a handle already released.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                result.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // No task, so no completion callback; the handle is freed immediately.
                thisHandle.Free();
            }

            // Hold onto a GC Handle to make sure this object doesn't get GC'd while it is running an async task
            Interop.CheckError(__errorInfoHandle, true, thisHandle);
            // The caller must let the task complete for the strong handle on this wrapper to be
            // released.
            return result;
        }

        /// <summary>
        /// Registers or clears the HasEditsChanged callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetHasEditsChangedCallback(GeneratedWrappers.ICoreCallback_FeatureForm_HasEditsChanged? callback)
        {
            // Zero target and null pointer are the values sent when unregistering.
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, sbyte, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateFeatureForm_HasEditsChanged;
                // Replaces any previous weak reference, so only the latest listener receives the
                // event.
                _weakHasEditsChangedCallback = new System.WeakReference<GeneratedWrappers.ICoreCallback_FeatureForm_HasEditsChanged>(callback);
                // Ensures the weak self-handle exists before its pointer is handed to native code.
                InitWeakThisHandle();
                // All three events share this one target pointer, since the weak handle is created
                // once.
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With the field cleared, the static callback skips delivery even if a
                // notification arrives.
                _weakHasEditsChangedCallback = null;
            }

            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_setHasEditsChangedCallback", Handle);
            // The explicit cast passes this wrapper as the native handle argument expected by the
            // registration call.
            CoreRT_FeatureForm_setHasEditsChangedCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            // Keeps the wrapper alive until registration has returned, since only its handle
            // crossed the boundary.
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the TitleChanged callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetTitleChangedCallback(GeneratedWrappers.ICoreCallback_FeatureForm_TitleChanged? callback)
        {
            // Same registration flow as the edits setter, with a string-carrying function pointer.
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, GeneratedWrappers.CoreInteropString, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateFeatureForm_TitleChanged;
                // Overwrites any earlier title listener; one listener per event.
                _weakTitleChangedCallback = new System.WeakReference<GeneratedWrappers.ICoreCallback_FeatureForm_TitleChanged>(callback);
                // Reuses the shared weak self-handle or creates it on first use.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Cleared so a late notification finds no listener and is only traced.
                _weakTitleChangedCallback = null;
            }

            // Errors from the native registration are checked only after KeepAlive.
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_setTitleChangedCallback", Handle);
            CoreRT_FeatureForm_setTitleChangedCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }

        /// <summary>
        /// Registers or clears the ValidationErrorsChanged callback; only a weak reference to it is kept.
        /// </summary>
        /// <remarks>Written from its callers, in the form of the other wrappers' callback setters.</remarks>
        internal unsafe void SetValidationErrorsChangedCallback(GeneratedWrappers.ICoreCallback_FeatureForm_ValidationErrorsChanged? callback)
        {
            // Same flow again; this callback passes a native dictionary handle as its second
            // argument.
            System.IntPtr targetHandle = System.IntPtr.Zero;
            delegate* unmanaged[Cdecl]<nint, nint, void> nativeCallback = null;
            if (callback != null)
            {
                nativeCallback = &OnPrivateFeatureForm_ValidationErrorsChanged;
                // Replaces any earlier listener; undelivered dictionaries are disposed by the
                // callback.
                _weakValidationErrorsChangedCallback = new System.WeakReference<GeneratedWrappers.ICoreCallback_FeatureForm_ValidationErrorsChanged>(callback);
                // Shares the same weak self-handle and target pointer as the other two events.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // With this cleared, an incoming dictionary is disposed rather than delivered.
                _weakValidationErrorsChangedCallback = null;
            }

            // As in the other setters, the error handle is checked after tracing and KeepAlive.
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_FeatureForm_setValidationErrorsChangedCallback", Handle);
            CoreRT_FeatureForm_setValidationErrorsChangedCallback((System.IntPtr)(this), nativeCallback, targetHandle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            System.GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    }
}
