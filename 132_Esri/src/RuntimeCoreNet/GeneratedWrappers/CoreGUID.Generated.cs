using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A representation of the 128-bit globally unique identifier.
    /// </summary>
    /// <remarks>
    /// The globally unique identifier is sometimes referred to as Universally Unique Identifier (UUID).
    /// </remarks>
    internal sealed class CoreGUID : CoreWrapperBase
    {
        /// <summary>
        /// Destroy takes a raw pointer to the error slot rather than an out parameter. This lets
        /// PrivateDestroyHandle forward the pointer it was given unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern unsafe void CoreRT_GUID_destroy(IntPtr thisHandle, IntPtr* errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern long CoreRT_GUID_hash(IntPtr thisHandle, out IntPtr errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern sbyte CoreRT_GUID_isEqual(IntPtr thisHandle, IntPtr guid2, out IntPtr errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        private static extern CoreInteropString CoreRT_GUID_toCoreString(IntPtr thisHandle, out IntPtr errorInfoHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_GUID_createFromString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string guidString, out IntPtr errorInfoHandle);

        /// <summary>
        /// Initializes a new instance class 
        /// </summary>
        private CoreGUID(IntPtr handle) : base(handle)
        { }

        /// <summary>
        /// Destroys handle
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GUID_destroy", Handle);
            CoreRT_GUID_destroy(this, errorInfoHandle);
            // This logs HandleDestroyed instead of EndNativeCall. Any error stays in the caller's
            // slot, and it is not checked here.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Destroys and clears opaque callbacks
        /// </summary>
        protected override void DisposeCallbacks()
        { }        

        /// <summary>
        /// No reference table is used. Two calls with the same handle give two distinct wrapper
        /// objects, so identity must be compared with IsEqual, not by reference.
        /// </summary>
        internal static CoreGUID? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGUID? ret = null;
            if (handle != IntPtr.Zero)
            {
                ret = new CoreGUID(handle);
            }
            return ret;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, a zero handle is not turned into null here.
        /// </summary>
        internal static CoreGUID? PrivateCreateFromHandleInternal_CoreGUID(IntPtr handle)
        {
            return new CoreGUID(handle);
        }

        /// <summary>
        /// Initializes a new <see cref="CoreGUID" /> instance from its string representation.
        /// </summary>
        /// <param name="guidString">The string representation of the GUID.</param>
        public unsafe CoreGUID(string guidString)
            : this(IntPtr.Zero)
        {
            // Create the native instance.
            IntPtr native_errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GUID_createFromString", IntPtr.Zero);
            // The string is handed over as a byte pointer produced by Interop.PassStringToCore. A
            // parse failure comes back in native_errorInfoHandle, and the wrapper is disposed
            // before CheckError runs.
            IntPtr ret = CoreRT_GUID_createFromString(Interop.PassStringToCore(guidString), out native_errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, ret, native_errorInfoHandle);
            SetHandle(ret);

            if (native_errorInfoHandle != IntPtr.Zero) { Dispose(); }
            Interop.CheckError(native_errorInfoHandle);
        }
        /// <summary>
        /// Returns an 8-byte value for use as a hash key, based on the object&apos;s ID.
        /// </summary>
        public long Hash()
        {
            // Get the value.
            IntPtr native_errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GUID_hash", Handle);
            // The hash is a full 64-bit value from native code, not a 32-bit .NET hash code.
            long ret = CoreRT_GUID_hash(this, out native_errorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(native_errorInfoHandle);
            return ret;
        }
        /// <summary>
        /// Compares this Globally Unique Identifier to another.
        /// </summary>
        /// <param name="guid2">The Globally Unique Identifier to compare against.</param>
        /// <returns>Returns true if the Globally Unique Identifiers are equal.</returns>
        internal bool IsEqual(CoreGUID guid2)
        {
            // Get the value.
            IntPtr native_errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GUID_isEqual", Handle);
            // Any non-zero byte from native code means equal.
            bool ret = CoreRT_GUID_isEqual(this, guid2, out native_errorInfoHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
            System.GC.KeepAlive(this);
            // guid2 is kept reachable until the native comparison has read it.
            System.GC.KeepAlive(guid2);
            Interop.CheckError(native_errorInfoHandle);
            return ret;
        }
        /// <summary>
        /// Returns the official string representation of the GUID.
        /// </summary>
        /// <returns>A string in canonical form containing the representation of the GUID.</returns>
        public string ToCoreString()
        {
            // Get the value.
            IntPtr native_errorInfoHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GUID_toCoreString", Handle);
            // The native string result is converted to a managed string straight away, before the
            // call is logged as finished.
            string ret = Interop.ConvertString(CoreRT_GUID_toCoreString(this, out native_errorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, native_errorInfoHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(native_errorInfoHandle);
            return ret;
        }
    }
}
