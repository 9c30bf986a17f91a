/*
 * Exposes a native attachment's metadata and starts a native fetch of its data. Each property
 * makes one native call, converting CoreInteropString results with Interop.ConvertString and
 * reading nonzero sbyte results as true. FetchDataAsync returns a CoreTask and holds a strong
 * GCHandle to the wrapper until that task's Completed event fires, so the attachment cannot be
 * collected while its fetch runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreAttachment : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Attachment_destroy(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_Attachment_fetchData(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// String getters return a CoreInteropString, which is converted to a managed string before
        /// the error is checked.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Attachment_getContentType(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_Attachment_getHasFetchedData(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_Attachment_getId(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Attachment_getName(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_Attachment_getSize(nint thisHandle, nint* outErrorHandle);

        private CoreAttachment(nint handle) : base(handle)
        {
        }

        /// <summary>
        /// Destroys the native attachment. The error lands in the caller's location, and the trace
        /// marks the handle as destroyed.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Attachment_destroy", Handle);
            CoreRT_Attachment_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null, while the Internal variant skips that check and always wraps.
        /// </summary>
        internal static CoreAttachment PrivateCreateFromHandle(nint handle)
        {
            CoreAttachment result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreAttachment(handle);
            }
            return result;
        }
        internal static CoreAttachment PrivateCreateFromHandleInternal_CoreAttachment(nint handle)
        {
            return new CoreAttachment(handle);
        }

        public unsafe string ContentType
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Attachment_getContentType", Handle);
                String __result = Interop.ConvertString(CoreRT_Attachment_getContentType(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        /// <summary>
        /// Any nonzero native byte reads as true.
        /// </summary>
        public unsafe bool HasFetchedData
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Attachment_getHasFetchedData", Handle);
                bool __result = CoreRT_Attachment_getHasFetchedData(this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        public unsafe long Id
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Attachment_getId", Handle);
                long __result = CoreRT_Attachment_getId(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        public unsafe string Name
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Attachment_getName", Handle);
                String __result = Interop.ConvertString(CoreRT_Attachment_getName(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        public unsafe long Size
        {
            get
            {
                nint errorHandle;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Attachment_getSize", Handle);
                long __result = CoreRT_Attachment_getSize(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        /// <summary>
        /// The task is wrapped through CoreTask.PrivateCreateFromHandle, and a null result is
        /// handled as having no task to wait on.
        /// </summary>
        public unsafe CoreTask FetchDataAsync()
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Attachment_fetchData", Handle);
            // The strong handle is taken before the native call, so the wrapper stays reachable
            // for as long as the fetch runs, even if the caller drops every other reference.
            var thisHandle = GCHandle.Alloc(this);
            IntPtr handle = CoreRT_Attachment_fetchData(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            CoreTask __result = CoreTask.PrivateCreateFromHandle(handle);
            if (__result != null)
            {
                // The handler is declared as null first so the lambda can refer to itself and
                // unsubscribe, which a single declaration would not allow.
                EventHandler completedHandler = null;
                completedHandler = (o, e) =>
                {
                    // Unsubscribing first means the task stops holding this closure after it has
                    // run once.
                    __result.Completed -= completedHandler;

                    // IsAllocated prevents the closure's shared handle from being freed twice.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                __result.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // No task came back, so nothing will complete and the handle is freed at once.
                thisHandle.Free();
            }

            // Unlike the other members, which pass only the error, this one also passes the handle
            // and a true flag to CheckError.
            Interop.CheckError(errorHandle, true, thisHandle);
            return __result;
        }
    }
}
