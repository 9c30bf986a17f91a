/*
 * Wraps a native editor-tracking handle and exposes six read-only boolean flags, each read by one
 * imported native getter that returns a signed byte. Instances come only from the two static
 * factories, because the constructor is private and the class is sealed, so there is no subtype
 * dispatch on an object type. Each getter opens a trace entry, calls native code with an error
 * out-pointer, closes the entry, keeps the wrapper reachable, checks the error, and then returns
 * the converted flag. PrivateDestroyHandle supplies the native destroy call for this type.
 */
#nullable enable // Nullable reference checking during type analysis at compilation
#pragma warning disable CS0067 // Event is never used
#pragma warning disable CS1591 // Missing XML Documentation
#pragma warning disable CS0108 // Member hides inherited member
using System;
using System.Runtime.InteropServices;
// CoreEditorTrackingInfo

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A member of the CoreRT type family
    /// </summary>
    internal sealed partial class CoreEditorTrackingInfo : CoreWrapperBase
    {

        //
        // Native methods
        //

        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial void CoreRT_EditorTrackingInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// All six getters share this signature: the wrapper handle plus an out-pointer for an
        /// error handle, returning a byte rather than a marshalled bool.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial SByte CoreRT_EditorTrackingInfo_getAllowAnonymousToDelete(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial SByte CoreRT_EditorTrackingInfo_getAllowAnonymousToUpdate(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial SByte CoreRT_EditorTrackingInfo_getAllowOthersToDelete(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial SByte CoreRT_EditorTrackingInfo_getAllowOthersToUpdate(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Each flag is its own native call, and none is computed from another on the managed side.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial SByte CoreRT_EditorTrackingInfo_getEditorTrackingEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial SByte CoreRT_EditorTrackingInfo_getOwnershipBasedAccessControlEnabled(IntPtr thisHandle, IntPtr* outErrorHandle);

        //
        // Constructor
        //
        private CoreEditorTrackingInfo(IntPtr handle) : base(handle)
        {
        }

        //
        // Destroy
        //
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorHandle)
        {
            // The trace call id ties the later HandleDestroyed entry to this destroy call.
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditorTrackingInfo_destroy", this.Handle);
            // The error pointer comes from the caller, so this method neither declares nor checks
            // an error itself.
            CoreRT_EditorTrackingInfo_destroy((IntPtr)this, errorHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        //
        // DisposeCallbacks
        //
        protected override void DisposeCallbacks()
        {
        }

        //
        // Static factory methods
        //
        internal static CoreEditorTrackingInfo? PrivateCreateFromHandle(IntPtr handle)
        {
            // Starts as null, so a zero handle falls through and returns null.
            CoreEditorTrackingInfo? ret = null;
            // Zero is the only value rejected; any other pointer is wrapped without asking native
            // code about its type.
            if (handle != IntPtr.Zero)
            {
                ret = new CoreEditorTrackingInfo(handle);
            }
            return ret;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this never returns null and does not test for zero, so
        /// the caller must pass a valid handle.
        /// </summary>
        internal static CoreEditorTrackingInfo PrivateCreateFromHandleInternal_CoreEditorTrackingInfo(IntPtr handle)
        {
            return new CoreEditorTrackingInfo(handle);
        }

        //
        // Methods
        //

        //
        // Native method AllowAnonymousToDelete
        //
        public unsafe bool AllowAnonymousToDelete
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditorTrackingInfo_getAllowAnonymousToDelete", this.Handle);
                // Any non-zero byte counts as true; for example, 1 yields true and 0 yields false.
                var _tmp = CoreRT_EditorTrackingInfo_getAllowAnonymousToDelete((IntPtr)this, &errorHandle) != 0;
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                // Keeps the wrapper reachable until after the native call, so it cannot be
                // collected while native code still reads its handle.
                GC.KeepAlive(this);
                // The check comes after the trace entry is closed, so every call is logged whether
                // or not it reported an error.
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

        //
        // Native method AllowAnonymousToUpdate
        //
        public unsafe bool AllowAnonymousToUpdate
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditorTrackingInfo_getAllowAnonymousToUpdate", this.Handle);
                var _tmp = CoreRT_EditorTrackingInfo_getAllowAnonymousToUpdate((IntPtr)this, &errorHandle) != 0;
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

        //
        // Native method AllowOthersToDelete
        //
        public unsafe bool AllowOthersToDelete
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditorTrackingInfo_getAllowOthersToDelete", this.Handle);
                // Delete permission is read by its own native call, separate from the update
                // permission read in the next getter.
                var _tmp = CoreRT_EditorTrackingInfo_getAllowOthersToDelete((IntPtr)this, &errorHandle) != 0;
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

        //
        // Native method AllowOthersToUpdate
        //
        public unsafe bool AllowOthersToUpdate
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditorTrackingInfo_getAllowOthersToUpdate", this.Handle);
                var _tmp = CoreRT_EditorTrackingInfo_getAllowOthersToUpdate((IntPtr)this, &errorHandle) != 0;
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

        //
        // Native method EditorTrackingEnabled
        //
        public unsafe bool EditorTrackingEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditorTrackingInfo_getEditorTrackingEnabled", this.Handle);
                // The tracking flag uses the same byte-to-bool rule as the permission flags.
                var _tmp = CoreRT_EditorTrackingInfo_getEditorTrackingEnabled((IntPtr)this, &errorHandle) != 0;
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

        //
        // Native method OwnershipBasedAccessControlEnabled
        //
        public unsafe bool OwnershipBasedAccessControlEnabled
        {
            get
            {
                IntPtr errorHandle;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_EditorTrackingInfo_getOwnershipBasedAccessControlEnabled", this.Handle);
                // The last flag follows the same rule: 0 is false and any other byte is true.
                var _tmp = CoreRT_EditorTrackingInfo_getOwnershipBasedAccessControlEnabled((IntPtr)this, &errorHandle) != 0;
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                // As in the other getters, the error check comes after KeepAlive, so the flag is
                // returned only once the check has run.
                Interop.CheckError(errorHandle);
                return _tmp;
            }
        }

    } // CoreEditorTrackingInfo
} // namespace RuntimeCoreNet.GeneratedWrappers
