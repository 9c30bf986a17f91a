/*
 * Wraps a native insets object that holds four double edge values (left, right, top, bottom)
 * behind a managed class that owns the native handle. Every accessor runs the same steps. It logs
 * the call start with the current handle, calls the native export with a pointer to an error slot,
 * and logs the end with that error. It then keeps the wrapper reachable and passes the error to
 * Interop.CheckError before returning. Instances come from the public constructor, which asks
 * native code to create the object, or from the static factories, which wrap a handle native code
 * already produced.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers {
    internal sealed class CoreInsets : CoreWrapperBase
    {
        /// <summary>
        /// Each native export takes a pointer to an error slot as its last argument. The wrappers
        /// below read that slot after the call to learn whether it failed.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_create", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe System.IntPtr CoreRT_Insets_create(double left, double right, double top, double bottom, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_destroy", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Insets_destroy(System.IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_getBottom", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_Insets_getBottom(System.IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// This export returns its flag as a signed byte rather than a bool, and GetIsEmpty
        /// converts it to a managed bool.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_getIsEmpty", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe sbyte CoreRT_Insets_getIsEmpty(System.IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_getLeft", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_Insets_getLeft(System.IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_getRight", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_Insets_getRight(System.IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_getTop", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe double CoreRT_Insets_getTop(System.IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_setBottom", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Insets_setBottom(System.IntPtr thisHandle, double value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_setLeft", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Insets_setLeft(System.IntPtr thisHandle, double value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_setRight", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Insets_setRight(System.IntPtr thisHandle, double value, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Insets_setTop", ExactSpelling = true)][LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_Insets_setTop(System.IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        /// <summary>
        /// Passes the handle straight to the base class. The public constructor calls this with
        /// IntPtr.Zero and installs the real handle afterwards with SetHandle.
        /// </summary>
        private CoreInsets(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native object. The error slot comes from the caller and is not inspected
        /// here, and the trace records the handle as destroyed only after the native call returns.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_destroy", Handle);
            CoreRT_Insets_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Insets registers no native callbacks in this class, so the body is empty.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle maps to null. Any other handle gets a fresh wrapper on every call, with no
        /// lookup of an existing wrapper for the same handle.
        /// </summary>
        internal static CoreInsets PrivateCreateFromHandle(IntPtr handle)
        {
            CoreInsets instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreInsets(handle);
            }
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle without checking for zero, so a
        /// zero handle yields a wrapper around IntPtr.Zero.
        /// </summary>
        internal static CoreInsets PrivateCreateFromHandleInternal_CoreInsets(IntPtr handle)
        {
            return new CoreInsets(handle);
        }

        /// <summary>
        /// Starts with a zero handle, then creates the native object from the four edge values and
        /// stores its handle.
        /// </summary>
        public unsafe CoreInsets(double left, double right, double top, double bottom)
        : this(IntPtr.Zero)
        {
            IntPtr __outError_;
            // The trace is given IntPtr.Zero because no handle exists until the native create
            // returns.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_create", IntPtr.Zero);
            IntPtr __result_ = CoreRT_Insets_create(left, right, top, bottom, &__outError_);
            InteropTrace.Log.EndNativeCall(callId, __result_, __outError_);
            // The handle is set before the error test so that Dispose has a handle to release when
            // creation reports an error. Only after that cleanup is the error passed to
            // Interop.CheckError.
            SetHandle(__result_);
            if (__outError_ != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outError_, true, new GCHandle());
        }

        public unsafe double Bottom
        {
            get
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_getBottom", Handle);
                double __result_ = CoreRT_Insets_getBottom((IntPtr)this, &__outError_);
                // Calls that return a plain value log IntPtr.Zero as their result, since there is
                // no handle to record.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while its handle is still in use.
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
                return __result_;
            }
            set
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_setBottom", Handle);
                CoreRT_Insets_setBottom((IntPtr)this, value, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
            }
        }

        /// <summary>
        /// Same sequence as Bottom, against the left-edge exports. Right and Top below repeat it
        /// for their edges.
        /// </summary>
        public unsafe double Left
        {
            get
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_getLeft", Handle);
                double __result_ = CoreRT_Insets_getLeft((IntPtr)this, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
                return __result_;
            }
            set
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_setLeft", Handle);
                CoreRT_Insets_setLeft((IntPtr)this, value, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
            }
        }

        public unsafe double Right
        {
            get
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_getRight", Handle);
                double __result_ = CoreRT_Insets_getRight((IntPtr)this, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
                return __result_;
            }
            set
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_setRight", Handle);
                CoreRT_Insets_setRight((IntPtr)this, value, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
            }
        }

        public unsafe double Top
        {
            get
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_getTop", Handle);
                double __result_ = CoreRT_Insets_getTop((IntPtr)this, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
                return __result_;
            }
            set
            {
                IntPtr __outError_;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_setTop", Handle);
                CoreRT_Insets_setTop((IntPtr)this, value, &__outError_);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outError_, true, new GCHandle());
            }
        }

        /// <summary>
        /// Whether the insets count as empty is decided entirely by the native call. The wrapper
        /// only converts the flag.
        /// </summary>
        public unsafe bool GetIsEmpty()
        {
            IntPtr __outError_;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Insets_getIsEmpty", Handle);
            // Any nonzero byte becomes true: a native 1 or -1 gives true, and only 0 gives false.
            bool __result_ = CoreRT_Insets_getIsEmpty((IntPtr)this, &__outError_) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outError_);
            global::System.GC.KeepAlive(this);
            Interop.CheckError(__outError_, true, new GCHandle());
            return __result_;
        }
    }
}
