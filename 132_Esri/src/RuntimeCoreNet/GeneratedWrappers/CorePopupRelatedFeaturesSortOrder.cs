/*
 * Wraps a native popup related-features sort order object, which pairs an OrderBy value with a
 * 64-bit relationship identifier. The public constructor asks the native library for a new object,
 * and PrivateCreateFromHandle wraps a handle that native code has already produced. Each accessor
 * starts a trace entry through InteropTrace, calls the matching native function with this
 * wrapper's handle and an error-handle pointer, ends the trace entry, keeps the wrappers reachable
 * with GC.KeepAlive, and finally hands the error handle to Interop.CheckError. The OrderByField
 * property crosses the boundary as a raw handle wrapped by CoreOrderBy, and RelationshipId passes
 * a long directly.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The Popup Related Features Sort Order object defines the sort text that will be used to sort records in the attachment and
    /// aggregate data sections of pop-ups.
    /// </summary>
    internal sealed class CorePopupRelatedFeaturesSortOrder : CoreWrapperBase
    {
        /// <summary>
        /// Every native function here takes, as its last parameter, a pointer to a slot for an
        /// error handle, which the managed side checks after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesSortOrder_create", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_PopupRelatedFeaturesSortOrder_create(global::System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesSortOrder_destroy", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PopupRelatedFeaturesSortOrder_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw handle that the OrderByField getter wraps through
        /// CoreOrderBy.PrivateCreateFromHandle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesSortOrder_getOrderByField", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_PopupRelatedFeaturesSortOrder_getOrderByField(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// The relationship identifier is passed as a plain 64-bit value, so it needs no conversion
        /// on either side.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesSortOrder_getRelationshipId", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_PopupRelatedFeaturesSortOrder_getRelationshipId(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesSortOrder_setOrderByField", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PopupRelatedFeaturesSortOrder_setOrderByField(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PopupRelatedFeaturesSortOrder_setRelationshipId", ExactSpelling = true)]
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_PopupRelatedFeaturesSortOrder_setRelationshipId(global::System.IntPtr thisHandle, long value, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Stores the handle through the base class only; the native object must already exist, or
        /// be created afterwards as the public constructor does.
        /// </summary>
        private CorePopupRelatedFeaturesSortOrder(global::System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The error slot belongs to the caller, so any destroy failure is reported by whoever
        /// called this override, not here.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(global::System.IntPtr* errorInfoHandle)
        {
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesSortOrder_destroy", this.Handle);
            CoreRT_PopupRelatedFeaturesSortOrder_destroy((global::System.IntPtr)this, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// No native callbacks are registered by this wrapper, so disposing them is a no-op.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null, so a native result with no object becomes null rather than a
        /// wrapper around zero.
        /// </summary>
        internal static CorePopupRelatedFeaturesSortOrder PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CorePopupRelatedFeaturesSortOrder result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new CorePopupRelatedFeaturesSortOrder(handle);
            }
            return result;
        }

        /// <summary>
        /// Wraps the handle with no zero check, so IntPtr.Zero still yields a non-null wrapper.
        /// </summary>
        internal static CorePopupRelatedFeaturesSortOrder PrivateCreateFromHandleInternal_CorePopupRelatedFeaturesSortOrder(global::System.IntPtr handle)
        {
            return new CorePopupRelatedFeaturesSortOrder(handle);
        }

        /// <summary>
        /// Starts with no handle through the private constructor, then asks native code to create
        /// the object and stores its handle.
        /// </summary>
        public unsafe CorePopupRelatedFeaturesSortOrder() : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr __result0;
            global::System.IntPtr __outErrorInfoHandle;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesSortOrder_create", global::System.IntPtr.Zero);
            __result0 = CoreRT_PopupRelatedFeaturesSortOrder_create(&__outErrorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, __outErrorInfoHandle);
            // The handle is set first so that Dispose, on the error path, has the returned handle
            // to release.
            this.SetHandle(__result0);
            if (__outErrorInfoHandle != global::System.IntPtr.Zero)
            {
                // On failure the wrapper is disposed before CheckError receives the error handle,
                // so the handle is given up before the error is reported.
                this.Dispose();
            }
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorInfoHandle);
        }

        /// <summary>
        /// This is leveraged as the sort order for related features
        /// </summary>
        public unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreOrderBy OrderByField
        {
            get
            {
                global::System.IntPtr __outErrorInfoHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesSortOrder_getOrderByField", this.Handle);
                global::System.IntPtr __result0 = CoreRT_PopupRelatedFeaturesSortOrder_getOrderByField((global::System.IntPtr)this, &__outErrorInfoHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __result0, __outErrorInfoHandle);
                // Wrapping happens before CheckError; a zero handle from native code gives null
                // here.
                global::RuntimeCoreNet.GeneratedWrappers.CoreOrderBy __result1 = global::RuntimeCoreNet.GeneratedWrappers.CoreOrderBy.PrivateCreateFromHandle(__result0);
                // Keeps this wrapper from being finalized while native code is still using its
                // handle.
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorInfoHandle);
                return __result1;
            }
            set
            {
                global::System.IntPtr __outErrorInfoHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesSortOrder_setOrderByField", this.Handle);
                // The CoreOrderBy value is sent as its IntPtr handle through the wrapper's
                // explicit conversion.
                CoreRT_PopupRelatedFeaturesSortOrder_setOrderByField((global::System.IntPtr)this, (global::System.IntPtr)value, &__outErrorInfoHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                // Keeps the passed OrderBy wrapper reachable until native code has returned,
                // because only its raw handle was passed.
                global::System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorInfoHandle);
            }
        }

        public unsafe long RelationshipId
        {
            get
            {
                global::System.IntPtr __outErrorInfoHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesSortOrder_getRelationshipId", this.Handle);
                // The long returns unchanged, so the trace logs IntPtr.Zero as the result instead
                // of the value.
                long __result0 = CoreRT_PopupRelatedFeaturesSortOrder_getRelationshipId((global::System.IntPtr)this, &__outErrorInfoHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorInfoHandle);
                return __result0;
            }
            set
            {
                global::System.IntPtr __outErrorInfoHandle;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_PopupRelatedFeaturesSortOrder_setRelationshipId", this.Handle);
                // The long goes across unchanged, so there is no second wrapper to keep alive,
                // unlike the OrderByField setter.
                CoreRT_PopupRelatedFeaturesSortOrder_setRelationshipId((global::System.IntPtr)this, value, &__outErrorInfoHandle);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __outErrorInfoHandle);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__outErrorInfoHandle);
            }
        }
    } // class CorePopupRelatedFeaturesSortOrder
} // namespace RuntimeCoreNet.GeneratedWrappers
