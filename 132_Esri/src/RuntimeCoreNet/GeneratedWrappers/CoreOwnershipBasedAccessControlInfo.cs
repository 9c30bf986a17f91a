/*
 * Exposes five read-only flags of a native ownership-based access control object, each fetched
 * from native code on every read. The class has no public constructor, so a wrapper comes only
 * from PrivateCreateFromHandle or its Internal variant, around a handle obtained elsewhere. Each
 * getter opens a trace entry, calls the native function, turns its sbyte result into a bool,
 * closes the entry, keeps the wrapper alive and checks the error. PrivateDestroyHandle brackets
 * the native destroy call with trace records.
 */
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Class wrapper 'CoreOwnershipBasedAccessControlInfo'.
    //
    internal sealed class CoreOwnershipBasedAccessControlInfo : CoreWrapperBase
    {
        #region Native Methods

        private const string NativeLibName = "RuntimeCoreNet200_8_2.dll";
        /// <summary>
        /// The destroy import is the only one here that returns nothing; the five getters each
        /// return a flag.
        /// </summary>
        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe void CoreRT_OwnershipBasedAccessControlInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The flag comes back as a one-byte signed value rather than a marshalled bool, so the
        /// matching property converts it to bool by hand.
        /// </summary>
        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe sbyte CoreRT_OwnershipBasedAccessControlInfo_getAllowAnonymousToDelete(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe sbyte CoreRT_OwnershipBasedAccessControlInfo_getAllowAnonymousToUpdate(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe sbyte CoreRT_OwnershipBasedAccessControlInfo_getAllowOthersToDelete(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe sbyte CoreRT_OwnershipBasedAccessControlInfo_getAllowOthersToQuery(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe sbyte CoreRT_OwnershipBasedAccessControlInfo_getAllowOthersToUpdate(IntPtr thisHandle, IntPtr* outErrorHandle);


        #endregion // Native funcs

        #region Instance functions

        /// <summary>
        /// Reached only through the two static factories in this class, since there is no public
        /// constructor.
        /// </summary>
        private CoreOwnershipBasedAccessControlInfo(IntPtr handle) : base(handle)
        {
        }

        // Destroy the resource.
        //
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The call id links this begin record to the HandleDestroyed record written after the
            // destroy call.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OwnershipBasedAccessControlInfo_destroy", Handle);
            // Native code writes any destroy failure into the pointer supplied by the caller; this
            // method does not read it.
            CoreRT_OwnershipBasedAccessControlInfo_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // Destroy the callbacks that can be invoked from native code.
        // Called by base Dispose and finalizer.
        //
        protected override void DisposeCallbacks()
        {
        }

        #endregion  // instance functions

        #region Static functions

        internal static CoreOwnershipBasedAccessControlInfo PrivateCreateFromHandle(IntPtr handle)
        {
            CoreOwnershipBasedAccessControlInfo resultObject = null;
            // A zero handle from native code gives null instead of a wrapper around nothing; for
            // example a zero handle returns null and a nonzero one returns a new wrapper.
            if (handle != IntPtr.Zero)
            {
                resultObject = new CoreOwnershipBasedAccessControlInfo(handle);
            }
            return resultObject;
        }

        /// <summary>
        /// Wraps the handle without a zero check, so a zero handle produces a wrapper rather than
        /// null.
        /// </summary>
        internal static CoreOwnershipBasedAccessControlInfo PrivateCreateFromHandleInternal_CoreOwnershipBasedAccessControlInfo(IntPtr handle)
        {
            return new CoreOwnershipBasedAccessControlInfo(handle);
        }
        #endregion // Static functions

        #region Public API events

        #endregion // Events

        #region Public API constructors
        #endregion // Constructors

        #region Public API instance methods

        /// <summary>
        /// Read-only: none of the five flags has a setter import, so none can be changed through
        /// this wrapper.
        /// </summary>
        public unsafe bool AllowAnonymousToDelete
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OwnershipBasedAccessControlInfo_getAllowAnonymousToDelete", Handle);
                // Any nonzero byte counts as true: a native result of 1 or -1 gives true and only
                // 0 gives false. The comparison happens before CheckError, so a value is computed
                // even when the call reported an error.
                var resultManaged = CoreRT_OwnershipBasedAccessControlInfo_getAllowAnonymousToDelete(this, &errorInfoHandle) != 0;
                // EndNativeCall gets default(IntPtr) because the result is a flag, not a handle;
                // the constructors in the document's other wrappers pass the new handle here
                // instead.
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                // Keeps the wrapper reachable until after the native read, so a finalizer running
                // mid-call cannot destroy the object being queried.
                GC.KeepAlive(this);
                // CheckError comes after the trace entry is closed, so the call is logged whatever
                // CheckError then does.
                Interop.CheckError(errorInfoHandle);
                return resultManaged;
            }
        }

        /// <summary>
        /// Same sequence and nonzero-is-true conversion as AllowAnonymousToDelete, against the
        /// anonymous-update getter.
        /// </summary>
        public unsafe bool AllowAnonymousToUpdate
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OwnershipBasedAccessControlInfo_getAllowAnonymousToUpdate", Handle);
                var resultManaged = CoreRT_OwnershipBasedAccessControlInfo_getAllowAnonymousToUpdate(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return resultManaged;
            }
        }

        /// <summary>
        /// Same sequence again, against the delete-by-others getter; the value is read fresh from
        /// native code on every access.
        /// </summary>
        public unsafe bool AllowOthersToDelete
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OwnershipBasedAccessControlInfo_getAllowOthersToDelete", Handle);
                var resultManaged = CoreRT_OwnershipBasedAccessControlInfo_getAllowOthersToDelete(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return resultManaged;
            }
        }

        /// <summary>
        /// Same sequence against the query-by-others getter; a 0 byte gives false and any other
        /// byte gives true.
        /// </summary>
        public unsafe bool AllowOthersToQuery
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OwnershipBasedAccessControlInfo_getAllowOthersToQuery", Handle);
                var resultManaged = CoreRT_OwnershipBasedAccessControlInfo_getAllowOthersToQuery(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return resultManaged;
            }
        }

        /// <summary>
        /// Same sequence against the update-by-others getter, the last of the five flags.
        /// </summary>
        public unsafe bool AllowOthersToUpdate
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OwnershipBasedAccessControlInfo_getAllowOthersToUpdate", Handle);
                var resultManaged = CoreRT_OwnershipBasedAccessControlInfo_getAllowOthersToUpdate(this, &errorInfoHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return resultManaged;
            }
        }

        #endregion // Public API instance methods

        #region Public API static methods

        #endregion // Public API static methods

        #region Public API properties

        #endregion // Properties

        #region Public API fields
        #endregion // Fields

        #region Public API exceptions

        #endregion // Exceptions

        #region Native virtual table
        #endregion // NativeVT
    }
}
