/*
 * Wraps a native bookmark object, which pairs a name with a viewpoint, in a managed handle owner.
 * Each constructor, property accessor and Clone forwards to one exported function of the native
 * runtime library. Every call runs the same sequence: open a trace entry, call the native function
 * with an out error slot, close the trace, keep the managed objects reachable, wrap any returned
 * handle, then hand the error slot to Interop.CheckError. Construction first chains to the private
 * handle constructor with zero and installs the real handle only after the native create returns.
 */
using System;
using System.Runtime.InteropServices;


using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// The native object's lifetime is tied to this wrapper through CoreWrapperBase, and the native
    /// destroy function is supplied by the PrivateDestroyHandle override below.
    /// </summary>
    internal sealed unsafe class CoreBookmark : CoreWrapperBase
    {
        #region IntPtr API declarations

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Bookmark_clone(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Unlike the other imports, createWith and setName are internal, and they marshal their
        /// string argument as a UTF-8 C string through LPUTF8Str.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        internal static extern nint CoreRT_Bookmark_createWith([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, nint __viewpoint_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Bookmark_create(nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Bookmark_destroy(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern CoreInteropString CoreRT_Bookmark_getName(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern nint CoreRT_Bookmark_getViewpoint(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        internal static extern void CoreRT_Bookmark_setName(nint __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, nint* __outErrorHandle_native);
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern void CoreRT_Bookmark_setViewpoint(nint thisHandle, nint value, nint* outErrorHandle);

        #endregion

        /// <summary>
        /// Only records an existing handle and makes no native call, so callers must already own a
        /// live native bookmark or pass zero.
        /// </summary>
        private CoreBookmark(nint handle) : base(handle) { }
        
        // Destroy the handle using the proper native implementation
        protected override void PrivateDestroyHandle(nint* errorInfoHandle)
        {
            // Destruction is traced with HandleDestroyed instead of EndNativeCall, and its error
            // goes into the slot the caller passes in instead of being checked here.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Bookmark_destroy", Handle);

            CoreRT_Bookmark_destroy((nint)this, errorInfoHandle);

            InteropTrace.Log.HandleDestroyed(callId, Handle);

        }

        protected override void DisposeCallbacks() { }

        /// <summary>
        /// A zero handle yields null instead of a wrapper, so a native "no object" result reaches
        /// managed callers as null.
        /// </summary>
        internal static CoreBookmark PrivateCreateFromHandle(nint handle)
        {
            CoreBookmark result = null;

            if (handle != IntPtr.Zero)
            {
                result = new CoreBookmark(handle);
            }

            return result;
        }
        /// <summary>
        /// Wraps the handle without the zero check, so a zero handle produces a wrapper rather than
        /// null.
        /// </summary>
        internal static CoreBookmark PrivateCreateFromHandleInternal_CoreBookmark(nint handle)
        {
            return new CoreBookmark(handle);
        }

        /// <summary>
        /// Chaining to the private constructor with zero means the wrapper exists with no native
        /// object until SetHandle stores the result of the create call.
        /// </summary>
        public CoreBookmark() : this(IntPtr.Zero)
        {
            nint errorInfoHandleNative;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Bookmark_create", IntPtr.Zero);

            nint resultAsIntPtr = CoreRT_Bookmark_create(&errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            SetHandle(resultAsIntPtr);

            // When the native side reports an error, the wrapper is disposed before CheckError
            // sees the error slot, so a handle stored by SetHandle does not outlive a failed
            // construction.
            if (errorInfoHandleNative != IntPtr.Zero)
                Dispose();

            Interop.CheckError(errorInfoHandleNative);

        }

        public CoreBookmark(string name, CoreViewpoint viewpoint) : this(IntPtr.Zero)
        {

            nint errorInfoHandleNative;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Bookmark_createWith", IntPtr.Zero);

            // The name goes through Interop.PassStringToCore before UTF-8 marshalling, and the
            // viewpoint wrapper is passed where the import expects its nint handle.
            nint resultAsIntPtr = CoreRT_Bookmark_createWith(
                Interop.PassStringToCore(name),
                viewpoint,
                &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            // Keeps the viewpoint reachable until the native create has returned, so the garbage
            // collector cannot reclaim it while native code still reads its handle.
            GC.KeepAlive(viewpoint);

            SetHandle(resultAsIntPtr);

            if (errorInfoHandleNative != IntPtr.Zero)
                Dispose();

            Interop.CheckError(errorInfoHandleNative);

        }

        public string Name
        {
            get
            {
                nint errorInfoHandleNative;

                long callId =
                    InteropTrace.Log.BeginNativeCall("CoreRT_Bookmark_getName", Handle);

                // The native result arrives as a CoreInteropString and is converted to a managed
                // string before the error slot is checked.
                string resultValue = Interop.ConvertString(
                    CoreRT_Bookmark_getName((nint)this, &errorInfoHandleNative));

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandleNative);
                // Placed after the native call so this bookmark stays reachable, and its handle
                // stays valid, for the whole call.
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandleNative);

                return resultValue;
            }
            set
            {
                nint errorInfoHandleNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Bookmark_setName", Handle);

                CoreRT_Bookmark_setName((nint)this, Interop.PassStringToCore(value), &errorInfoHandleNative);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandleNative);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandleNative);
            }
        }

        public CoreViewpoint Viewpoint
        {
            get
            {
                nint errorInfoHandleNative;

                long callId =
                    InteropTrace.Log.BeginNativeCall("CoreRT_Bookmark_getViewpoint", Handle);

                nint resultAsIntPtr =
                    CoreRT_Bookmark_getViewpoint((nint)this, &errorInfoHandleNative);

                InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
                // A zero viewpoint handle becomes null here, and the wrapping happens before
                // CheckError inspects the error slot.
                CoreViewpoint resultValue = CoreViewpoint.PrivateCreateFromHandle(resultAsIntPtr);
                GC.KeepAlive(this);

                Interop.CheckError(errorInfoHandleNative);

                return resultValue;
            }
            set
            {
                nint errorInfoHandleNative;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Bookmark_setViewpoint", Handle);

                CoreRT_Bookmark_setViewpoint((nint)this, value, &errorInfoHandleNative);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorInfoHandleNative);
                GC.KeepAlive(this);
                // Both the bookmark and the new viewpoint must stay reachable until the native
                // setter returns, because both are passed by handle.
                GC.KeepAlive(value);

                Interop.CheckError(errorInfoHandleNative);
            }
        }

        public CoreBookmark Clone()
        {
            nint errorInfoHandleNative;

            long callId =
                InteropTrace.Log.BeginNativeCall("CoreRT_Bookmark_clone", Handle);

            nint resultAsIntPtr =
                CoreRT_Bookmark_clone((nint)this, &errorInfoHandleNative);

            InteropTrace.Log.EndNativeCall(callId, resultAsIntPtr, errorInfoHandleNative);
            // The native clone returns a separate handle, which gets its own wrapper and its own
            // destroy call, or null if the handle is zero.
            CoreBookmark resultValue = CoreBookmark.PrivateCreateFromHandle(resultAsIntPtr);
            GC.KeepAlive(this);

            Interop.CheckError(errorInfoHandleNative);

            return resultValue;
        }
    }
}
