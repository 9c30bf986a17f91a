/*
 * Wraps a native selection-properties object whose only exposed state is a color. It can be
 * created natively with or without a color, or built around an existing handle through two
 * factories: one maps a zero handle to null, the other wraps whatever handle it gets. Each public
 * constructor first runs the private handle constructor with a zero handle, then creates the
 * native object and installs its handle with SetHandle. If the native side reported an error, the
 * new wrapper is disposed before the error is checked.
 */
using RuntimeCoreNet;
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreSelectionProperties : CoreWrapperBase
    {
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SelectionProperties_create(IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SelectionProperties_createWithColor(IntPtr color, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SelectionProperties_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_SelectionProperties_getColor(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_SelectionProperties_setColor(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Reached only through the factories and the public constructors, which pass a zero handle
        /// first and set the real one later.
        /// </summary>
        private CoreSelectionProperties(IntPtr handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SelectionProperties_destroy", Handle);
            CoreRT_SelectionProperties_destroy(Handle, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle means no object, so null is returned.
        /// </summary>
        internal static CoreSelectionProperties PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSelectionProperties _managedReturnValue = null;
            if (handle != IntPtr.Zero)
            {
                _managedReturnValue = new CoreSelectionProperties(handle);
            }
            return _managedReturnValue;
        }


        /// <summary>
        /// Unlike PrivateCreateFromHandle it makes no zero check, so a zero handle produces a
        /// wrapper around IntPtr.Zero.
        /// </summary>
        internal static CoreSelectionProperties PrivateCreateFromHandleInternal_CoreSelectionProperties(IntPtr handle)
        {
            return new CoreSelectionProperties(handle);
        }

        public unsafe CoreSelectionProperties() : this(IntPtr.Zero)
        {
            IntPtr _returnValue;
            IntPtr _errInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SelectionProperties_create", System.IntPtr.Zero);
            _returnValue = CoreRT_SelectionProperties_create(&_errInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _returnValue, _errInfoHandle);
            SetHandle(_returnValue);
            // On failure the wrapper disposes itself, releasing whatever handle was set before the
            // error check, because a failed constructor leaves the caller no reference to dispose.
            if (_errInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(_errInfoHandle, throwOnFailure: true);
        }

        public unsafe CoreSelectionProperties(CoreColor color) : this(IntPtr.Zero)
        {
            IntPtr _returnValue;
            IntPtr _errInfoHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SelectionProperties_createWithColor", System.IntPtr.Zero);
            _returnValue = CoreRT_SelectionProperties_createWithColor(color.Handle, &_errInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _returnValue, _errInfoHandle);
            // color must be non-null since its Handle is read; KeepAlive holds it until the native
            // create has used that handle.
            GC.KeepAlive(color);
            SetHandle(_returnValue);
            if (_errInfoHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(_errInfoHandle, throwOnFailure: true);
        }

        public unsafe CoreColor Color
        {
            get
            {
                IntPtr _errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SelectionProperties_getColor", Handle);
                var _returnValue = CoreRT_SelectionProperties_getColor(Handle, &_errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _returnValue, _errInfoHandle);
                // A zero color pointer becomes null.
                var _managedReturnValue = CoreColor.PrivateCreateFromHandle(_returnValue);
                GC.KeepAlive(this);
                Interop.CheckError(_errInfoHandle, throwOnFailure: true);
                return _managedReturnValue;
            }
            set
            {
                IntPtr _errInfoHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SelectionProperties_setColor", Handle);
                // Assigning null fails at value.Handle before the native call is made.
                CoreRT_SelectionProperties_setColor(Handle, value.Handle, &_errInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _errInfoHandle);
                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(_errInfoHandle, throwOnFailure: true);
            }
        }
    }
}
