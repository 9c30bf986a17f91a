/*
 * Wraps a native order-by object, a field name paired with a CoreSortOrder, in a managed class
 * that holds its native handle. Each public constructor first chains to the private handle
 * constructor with a zero handle. It then calls a native create function, attaches the returned
 * handle, disposes itself if an error came back, and only then checks the error. Every property
 * accessor follows one sequence: open a trace entry, call the native getter or setter with the
 * wrapper as the handle, close the entry, keep the wrapper alive, then check the error.
 */
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Class wrapper 'CoreOrderBy'.
    //
    internal sealed class CoreOrderBy : CoreWrapperBase
    {
        #region Native Methods

        /// <summary>
        /// Every import in the class names this constant, which must be a compile-time constant
        /// because DllImport reads it from an attribute, so changing it here retargets all of them
        /// at once.
        /// </summary>
        private const string NativeLibName = "RuntimeCoreNet200_8_2.dll";
        /// <summary>
        /// ExactSpelling makes the loader look the entry point up under exactly this name with no
        /// character-set suffix, and Cdecl has the caller clean the stack, so both must match the
        /// native export. Each native function reports failure through the trailing IntPtr* out
        /// parameter rather than through its return value.
        /// </summary>
        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe IntPtr CoreRT_OrderBy_create(IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe void CoreRT_OrderBy_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe CoreInteropString CoreRT_OrderBy_getFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe CoreSortOrder CoreRT_OrderBy_getSortOrder(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl)]
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
        private static extern unsafe void CoreRT_OrderBy_setSortOrder(IntPtr thisHandle, CoreSortOrder value, IntPtr* outErrorHandle);

        /// <summary>
        /// The field name is marshalled as a null-terminated UTF-8 string for this call, and the
        /// explicit EntryPoint ties the method to the native export whatever the managed method is
        /// called.
        /// </summary>
        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_OrderBy_createWith")]
        internal static extern unsafe IntPtr CoreRT_OrderBy_createWith([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __fieldName_native, [In] CoreSortOrder __sortOrder_native, IntPtr* __outErrorHandle_native);

        [DllImport(NativeLibName, ExactSpelling = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_OrderBy_setFieldName")]
        internal static extern unsafe void CoreRT_OrderBy_setFieldName([In] IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        #endregion // Native funcs

        #region Instance functions

        /// <summary>
        /// Used by both static factories, and with a zero handle as the first step of each public
        /// constructor, which attaches the real handle later through SetHandle.
        /// </summary>
        private CoreOrderBy(IntPtr handle) : base(handle)
        {
        }

        // Destroy the resource.
        //
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The call id returned here goes to HandleDestroyed so the two trace records pair up;
            // Handle is read again after the destroy call only as a value for the log.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrderBy_destroy", Handle);
            // The error pointer comes from whoever calls PrivateDestroyHandle and is written by
            // native code; this method does not read it.
            CoreRT_OrderBy_destroy(this, errorInfoHandle);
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

        internal static CoreOrderBy PrivateCreateFromHandle(IntPtr handle)
        {
            CoreOrderBy resultObject = null;
            // A zero handle yields null instead of a wrapper: PrivateCreateFromHandle(IntPtr.Zero)
            // returns null, while any nonzero handle is wrapped as it is.
            if (handle != IntPtr.Zero)
            {
                resultObject = new CoreOrderBy(handle);
            }
            return resultObject;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle this skips the zero test and always constructs a wrapper,
        /// even around IntPtr.Zero.
        /// </summary>
        internal static CoreOrderBy PrivateCreateFromHandleInternal_CoreOrderBy(IntPtr handle)
        {
            return new CoreOrderBy(handle);
        }
        #endregion // Static functions

        #region Public API events

        #endregion // Events

        #region Public API constructors

        /// <summary>
        /// Chaining to the private constructor with IntPtr.Zero builds the base object before any
        /// native object exists.
        /// </summary>
        public unsafe CoreOrderBy() : this(IntPtr.Zero)
        {
            IntPtr resultHandle;
            IntPtr errorInfoHandle;
            // No native object exists yet, so the trace entry records IntPtr.Zero as its handle.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrderBy_create", IntPtr.Zero);
            resultHandle = CoreRT_OrderBy_create(&errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);

            // The handle is attached before the error test so that the Dispose call below sees the
            // handle native code returned, even when that same call also reported an error.
            SetHandle(resultHandle);

            if (errorInfoHandle != IntPtr.Zero)
            {
                this.Dispose(); // Free the object
            }
            // This runs after any disposal, so an error from the create call reaches CheckError
            // only once the partly built wrapper has already been disposed.
            Interop.CheckError(errorInfoHandle);
        }

        public unsafe CoreOrderBy(string fieldName, CoreSortOrder sortOrder) : this(IntPtr.Zero)
        {
            IntPtr resultHandle;
            IntPtr errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrderBy_createWith", IntPtr.Zero);
            // The result of Interop.PassStringToCore is marshalled as UTF-8 according to the
            // createWith import, and sortOrder crosses unchanged as its enum value.
            resultHandle = CoreRT_OrderBy_createWith(Interop.PassStringToCore(fieldName), sortOrder, &errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, resultHandle, errorInfoHandle);

            // Same order as the parameterless constructor: attach the handle, dispose on error,
            // then check the error.
            SetHandle(resultHandle);

            if (errorInfoHandle != IntPtr.Zero)
            {
                this.Dispose(); // Free the object
            }
            Interop.CheckError(errorInfoHandle);
        }

        #endregion // Constructors

        #region Public API instance methods

        /// <summary>
        /// The name is not cached in managed code, so each get crosses into native code and
        /// converts the returned CoreInteropString through Interop.ConvertString.
        /// </summary>
        public unsafe string FieldName
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrderBy_getFieldName", Handle);
                // The conversion happens before CheckError, so it runs on whatever the native
                // getter returned even when an error was reported.
                var resultManaged = Interop.ConvertString(CoreRT_OrderBy_getFieldName(this, &errorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                // GC.KeepAlive keeps the wrapper reachable until the native call has returned, so
                // the finalizer cannot destroy the native object while native code still uses its
                // handle.
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return resultManaged;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrderBy_setFieldName", Handle);
                // The wrapper itself is passed where the import takes an IntPtr, which relies on a
                // conversion to IntPtr defined on the wrapper or its base.
                CoreRT_OrderBy_setFieldName(this, Interop.PassStringToCore(value), &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
            }
        }

        /// <summary>
        /// The CoreSortOrder enum crosses the boundary by value in both directions, so unlike
        /// FieldName no conversion step is needed.
        /// </summary>
        public unsafe CoreSortOrder SortOrder
        {
            get
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrderBy_getSortOrder", Handle);
                var resultManaged = CoreRT_OrderBy_getSortOrder(this, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
                return resultManaged;
            }
            set
            {
                IntPtr errorInfoHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_OrderBy_setSortOrder", Handle);
                // The new order is written before CheckError runs, and the trace entry closes with
                // default(IntPtr) because no handle is produced.
                CoreRT_OrderBy_setSortOrder(this, value, &errorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorInfoHandle);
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
