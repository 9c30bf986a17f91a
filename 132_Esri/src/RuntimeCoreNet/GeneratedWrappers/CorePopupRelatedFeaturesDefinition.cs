/*
 * Wraps a native popup related-features definition object behind a managed handle held by
 * CoreWrapperBase. The public constructor asks the native library to create a new object, while
 * PrivateCreateFromHandle wraps a handle that native code has already returned. Every property
 * accessor follows one sequence: start a trace entry, call the native function with this wrapper's
 * handle and a pointer for an error handle, end the trace entry, keep the wrappers reachable, then
 * pass the error handle to Interop.CheckError. The flag crosses the boundary as an sbyte holding 0
 * or 1, and the sort order crosses as the raw handle of a CoreVector.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CorePopupRelatedFeaturesDefinition : CoreWrapperBase
    {
        /// <summary>
        /// Each native entry point's last parameter points to a slot where the native side writes
        /// an error handle; the constructor treats a non-zero value there as failure.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesDefinition_create", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_PopupRelatedFeaturesDefinition_create(global::System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesDefinition_destroy", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PopupRelatedFeaturesDefinition_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// The flag comes back as an sbyte rather than a bool, and the ShowRelatedFeatures getter
        /// turns it into a bool.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesDefinition_getShowRelatedFeatures", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_PopupRelatedFeaturesDefinition_getShowRelatedFeatures(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw vector handle, which the SortOrder getter wraps through
        /// CoreVector.PrivateCreateFromHandle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesDefinition_getSortOrder", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_PopupRelatedFeaturesDefinition_getSortOrder(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesDefinition_setShowRelatedFeatures", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PopupRelatedFeaturesDefinition_setShowRelatedFeatures(global::System.IntPtr thisHandle, sbyte value, global::System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesDefinition_setSortOrder", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PopupRelatedFeaturesDefinition_setSortOrder(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Only stores the handle through the base class and creates no native object; the public
        /// constructor passes IntPtr.Zero here and sets the real handle later.
        /// </summary>
        private CorePopupRelatedFeaturesDefinition(global::System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The error pointer comes from the caller rather than a local, so reporting a failed
        /// destroy is left to the caller. The trace reads this.Handle after the native destroy has
        /// run.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesDefinition_destroy", this.Handle);
            CoreRT_PopupRelatedFeaturesDefinition_destroy((global::System.IntPtr)this, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null rather than a wrapper, so a native "no object" result appears
        /// to callers as null.
        /// </summary>
        internal static CorePopupRelatedFeaturesDefinition PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CorePopupRelatedFeaturesDefinition result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new CorePopupRelatedFeaturesDefinition(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this has no zero check, so a zero handle still produces
        /// a wrapper.
        /// </summary>
        internal static CorePopupRelatedFeaturesDefinition PrivateCreateFromHandleInternal_CorePopupRelatedFeaturesDefinition(global::System.IntPtr handle)
        {
            return new CorePopupRelatedFeaturesDefinition(handle);
        }

        /// <summary>
        /// Chains to the private constructor with IntPtr.Zero, so the base holds no handle until
        /// the native create call has returned.
        /// </summary>
        public unsafe CorePopupRelatedFeaturesDefinition() : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr __result0;
            global::System.IntPtr __outErrorInfoHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesDefinition_create", global::System.IntPtr.Zero);
            __result0 = CoreRT_PopupRelatedFeaturesDefinition_create(&__outErrorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, __outErrorInfoHandle);
            // The handle is stored before the error check so that the Dispose below acts on
            // whatever handle the native create returned.
            this.SetHandle(__result0);
            if (__outErrorInfoHandle != global::System.IntPtr.Zero)
            {
                // On error the wrapper is disposed before CheckError sees the error handle, so the
                // object gives up its handle before the error is reported.
                this.Dispose();
            }
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorInfoHandle);
        }

        /// <summary>
        /// Whether or not to show related features to the users.
        /// </summary>
        public unsafe bool ShowRelatedFeatures
        {
            get
            {
                global::System.IntPtr __outErrorInfoHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesDefinition_getShowRelatedFeatures", this.Handle);
                // Any non-zero result reads as true, for example 1 gives true and 0 gives false.
                bool __result0 = CoreRT_PopupRelatedFeaturesDefinition_getShowRelatedFeatures((global::System.IntPtr)this, &__outErrorInfoHandle) != 0;
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __outErrorInfoHandle);
                // Keeps this wrapper reachable until the native call has finished with its handle,
                // so a finalizer cannot destroy the native object while it is in use.
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorInfoHandle);
                return __result0;
            }
            set
            {
                global::System.IntPtr __outErrorInfoHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesDefinition_setShowRelatedFeatures", this.Handle);
                // The bool is encoded as an sbyte, so true is sent as 1 and false as 0.
                CoreRT_PopupRelatedFeaturesDefinition_setShowRelatedFeatures((global::System.IntPtr)this, (sbyte)(value ? 1 : 0), &__outErrorInfoHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorInfoHandle);
            }
        }

        /// <summary>
        /// Gets or sets the sort order used when displaying any related attachment and aggregate statistics
        /// </summary>
        public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreVector SortOrder
        {
            get
            {
                global::System.IntPtr __outErrorInfoHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesDefinition_getSortOrder", this.Handle);
                global::System.IntPtr __result0 = CoreRT_PopupRelatedFeaturesDefinition_getSortOrder((global::System.IntPtr)this, &__outErrorInfoHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, __outErrorInfoHandle);
                // The vector is wrapped before CheckError runs; a zero handle from native code
                // yields null.
                global::RuntimeCoreNet.GeneratedWrappers.CoreVector __result1 = global::RuntimeCoreNet.GeneratedWrappers.CoreVector.PrivateCreateFromHandle(__result0);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorInfoHandle);
                return __result1;
            }
            set
            {
                global::System.IntPtr __outErrorInfoHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesDefinition_setSortOrder", this.Handle);
                // The vector is passed as its IntPtr handle through the wrapper's explicit
                // conversion.
                CoreRT_PopupRelatedFeaturesDefinition_setSortOrder((global::System.IntPtr)this, (global::System.IntPtr)value, &__outErrorInfoHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                // Keeps the passed vector reachable until the native setter has returned, since
                // only its raw handle was handed over.
                global::System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorInfoHandle);
            }
        }
    } // class CorePopupRelatedFeaturesDefinition
} // namespace RuntimeCoreNet.GeneratedWrappers
