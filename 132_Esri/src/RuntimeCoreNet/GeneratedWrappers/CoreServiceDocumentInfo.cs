/*
 * Exposes a native service document info object to managed code as read-only properties, each
 * calling one export of the RuntimeCoreNet200_8_2 library with the wrapped handle. Text values
 * arrive as CoreInteropString and go through Interop.ConvertString, keywords arrive as a handle
 * wrapped in a CoreArray, and the two antialiasing settings are returned as enums by value. Every
 * getter traces the call, keeps the wrapper reachable, and passes the native error slot to
 * Interop.CheckError before returning. Instances come only from the static factories, and
 * PrivateDestroyHandle calls the native destroy export.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed wrapper with no fields of its own; all state lives behind the handle managed by
    /// CoreWrapperBase.
    /// </summary>
    internal sealed class CoreServiceDocumentInfo : CoreWrapperBase
    {
        /// <summary>
        /// Each export takes the object handle and a pointer to an error slot, and ExactSpelling
        /// binds each name exactly as written.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceDocumentInfo_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ServiceDocumentInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The antialiasing exports return enums by value, the text exports return
        /// CoreInteropString, and only the keywords export returns a handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceDocumentInfo_getAntialiasingMode", ExactSpelling = true)]
        private static extern unsafe CoreAntialiasingMode CoreRT_ServiceDocumentInfo_getAntialiasingMode(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceDocumentInfo_getAuthor", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ServiceDocumentInfo_getAuthor(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceDocumentInfo_getCategory", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ServiceDocumentInfo_getCategory(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceDocumentInfo_getComments", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ServiceDocumentInfo_getComments(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceDocumentInfo_getKeywords", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ServiceDocumentInfo_getKeywords(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceDocumentInfo_getSubject", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ServiceDocumentInfo_getSubject(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceDocumentInfo_getTextAntialiasingMode", ExactSpelling = true)]
        private static extern unsafe CoreTextAntialiasingMode CoreRT_ServiceDocumentInfo_getTextAntialiasingMode(IntPtr thisHandle, IntPtr* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2", EntryPoint = "CoreRT_ServiceDocumentInfo_getTitle", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ServiceDocumentInfo_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Private constructor, so only the factories below can create instances.
        /// </summary>
        private CoreServiceDocumentInfo(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native object using the caller's error slot and records the destroyed
        /// handle in the trace under the same callId.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceDocumentInfo_destroy", Handle);
            CoreRT_ServiceDocumentInfo_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// No callback state is held by this class, so the override is empty.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for IntPtr.Zero and a new wrapper for any other handle.
        /// </summary>
        internal static CoreServiceDocumentInfo? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreServiceDocumentInfo? instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreServiceDocumentInfo(handle);
            }
            return instance;
        }

        /// <summary>
        /// Always constructs a wrapper, with no zero-handle check.
        /// </summary>
        internal static CoreServiceDocumentInfo PrivateCreateFromHandleInternal_CoreServiceDocumentInfo(IntPtr handle)
        {
            return new CoreServiceDocumentInfo(handle);
        }

        /// <summary>
        /// By-value enum getter: the trace is closed with IntPtr.Zero because no handle is
        /// returned.
        /// </summary>
        public unsafe CoreAntialiasingMode AntialiasingMode
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceDocumentInfo_getAntialiasingMode", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceDocumentInfo_getAntialiasingMode((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// The native string is converted to a managed string immediately, then the call is traced,
        /// kept alive and error-checked.
        /// </summary>
        public unsafe string Author
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceDocumentInfo_getAuthor", Handle);
                IntPtr errorHandle;
                var result = Interop.ConvertString(CoreRT_ServiceDocumentInfo_getAuthor((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        public unsafe string Category
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceDocumentInfo_getCategory", Handle);
                IntPtr errorHandle;
                var result = Interop.ConvertString(CoreRT_ServiceDocumentInfo_getCategory((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        public unsafe string Comments
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceDocumentInfo_getComments", Handle);
                IntPtr errorHandle;
                var result = Interop.ConvertString(CoreRT_ServiceDocumentInfo_getComments((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// The keywords come back as a native array handle that is logged raw before being wrapped.
        /// </summary>
        public unsafe CoreArray Keywords
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceDocumentInfo_getKeywords", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceDocumentInfo_getKeywords((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retVal, errorHandle);
                // The CoreArray wrapper is created before Interop.CheckError runs, matching the
                // order used by every handle-returning getter.
                var result2 = CoreArray.PrivateCreateFromHandle(retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result2;
            }
        }

        public unsafe string Subject
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceDocumentInfo_getSubject", Handle);
                IntPtr errorHandle;
                var result = Interop.ConvertString(CoreRT_ServiceDocumentInfo_getSubject((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }

        /// <summary>
        /// Returns the text antialiasing enum exactly as the native side reports it.
        /// </summary>
        public unsafe CoreTextAntialiasingMode TextAntialiasingMode
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceDocumentInfo_getTextAntialiasingMode", Handle);
                IntPtr errorHandle;
                var retVal = CoreRT_ServiceDocumentInfo_getTextAntialiasingMode((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return retVal;
            }
        }

        /// <summary>
        /// Final string getter, following the same convert, trace, keep-alive and error-check order
        /// as Author.
        /// </summary>
        public unsafe string Title
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_ServiceDocumentInfo_getTitle", Handle);
                IntPtr errorHandle;
                var result = Interop.ConvertString(CoreRT_ServiceDocumentInfo_getTitle((IntPtr)this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return result;
            }
        }
    }
}
