/*
 * Wraps a native attachments popup element, exposing its attachments, title, description and
 * display type, and an asynchronous fetch of its attachments. It can be created from an existing
 * native handle or constructed in managed code, which creates a new native object with a given
 * display type. Every member traces the native call, passes an error slot, keeps the wrapper alive
 * across the call, and checks the error last. Setters pass strings as UTF-8 and pass the display
 * type enum unchanged.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreAttachmentsPopupElement : CorePopupElement
    {
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_AttachmentsPopupElement_createWithDisplayType(
            CorePopupAttachmentsDisplayType displayType,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a native task handle, which FetchAttachmentsAsync wraps in a CoreTask.
        /// </summary>
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_AttachmentsPopupElement_fetchAttachmentsAsync(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_AttachmentsPopupElement_getAttachments(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_AttachmentsPopupElement_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe CorePopupAttachmentsDisplayType CoreRT_AttachmentsPopupElement_getDisplayType(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_AttachmentsPopupElement_getTitle(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe void CoreRT_AttachmentsPopupElement_setDisplayType(IntPtr thisHandle, CorePopupAttachmentsDisplayType value, IntPtr* outErrorHandle);

        /// <summary>
        /// The value string is marshalled as UTF-8. The title setter below uses the same
        /// convention.
        /// </summary>
        [DllImport(Interop.Dll, ExactSpelling = true)]
        internal static extern unsafe void CoreRT_AttachmentsPopupElement_setDescription(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        internal static extern unsafe void CoreRT_AttachmentsPopupElement_setTitle(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        private CoreAttachmentsPopupElement(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle yields null. There is no reference-table lookup, so each call makes a new
        /// wrapper, even for a handle that is already wrapped.
        /// </summary>
        internal static CoreAttachmentsPopupElement PrivateCreateFromHandle(IntPtr handle)
        {
            CoreAttachmentsPopupElement createdElem = null;

            if (handle != IntPtr.Zero)
            {
                createdElem = new CoreAttachmentsPopupElement(handle);
            }

            return createdElem;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero-handle check and always creates a
        /// wrapper.
        /// </summary>
        internal static CoreAttachmentsPopupElement PrivateCreateFromHandleInternal_CoreAttachmentsPopupElement(IntPtr handle)
        {
            return new CoreAttachmentsPopupElement(handle);
        }

        /// <summary>
        /// Starts with a zero handle through the private constructor, then attaches the handle
        /// returned by the native create call.
        /// </summary>
        public unsafe CoreAttachmentsPopupElement(
            CorePopupAttachmentsDisplayType displayType) : this(IntPtr.Zero)
        {
            IntPtr thisHandle;
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsPopupElement_createWithDisplayType", IntPtr.Zero);
            // The handle is zero in the trace begin call because the native object does not exist
            // yet.
            thisHandle = CoreRT_AttachmentsPopupElement_createWithDisplayType(displayType, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, thisHandle, outErrorHandle);
            // The handle is stored before the error check, so Dispose below can release whatever
            // native code returned.
            SetHandle(thisHandle);

            // On a native error the half-built wrapper is disposed before the error is checked, so
            // no partly created object is left in use.
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(outErrorHandle);
        }

        public unsafe CoreArray Attachments
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsPopupElement_getAttachments", Handle);
                // The native result is a handle, so it is both logged and wrapped in a CoreArray.
                // A zero handle gives whatever CoreArray.PrivateCreateFromHandle returns for it.
                var retval = CoreRT_AttachmentsPopupElement_getAttachments(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, retval, outErrorHandle);
                var retVal = CoreArray.PrivateCreateFromHandle(retval);
                // Keeps the wrapper reachable until the native call returns, so its handle stays
                // valid during the call.
                GC.KeepAlive(this);

                Interop.CheckError(outErrorHandle);

                return retVal;
            }
        }

        public unsafe string Description
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsPopupElement_getDescription", Handle);
                // The native string is converted to a managed string before the error check.
                var retval = Interop.ConvertString(CoreRT_AttachmentsPopupElement_getDescription(this, &outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(outErrorHandle);

                return retval;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsPopupElement_setDescription", Handle);
                // The value is prepared by Interop.PassStringToCore and then marshalled as UTF-8
                // by the import declaration.
                var __value_native = Interop.PassStringToCore(value);
                CoreRT_AttachmentsPopupElement_setDescription(this, __value_native, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe CorePopupAttachmentsDisplayType DisplayType
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsPopupElement_getDisplayType", Handle);
                // The display type comes back as the enum directly, so no conversion or wrapping
                // is needed.
                var retval = CoreRT_AttachmentsPopupElement_getDisplayType(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(outErrorHandle);

                return retval;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsPopupElement_setDisplayType", Handle);
                // The enum value is passed unchanged to native code.
                CoreRT_AttachmentsPopupElement_setDisplayType(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe string Title
        {
            get
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsPopupElement_getTitle", Handle);
                var retval = Interop.ConvertString(CoreRT_AttachmentsPopupElement_getTitle(this, &outErrorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(outErrorHandle);

                return retval;
            }
            set
            {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsPopupElement_setTitle", Handle);
                // The title goes through the same string preparation and UTF-8 marshalling as the
                // description setter.
                var __value_native = Interop.PassStringToCore(value);
                CoreRT_AttachmentsPopupElement_setTitle(this, __value_native, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(outErrorHandle);
            }
        }

        /// <summary>
        /// Returns a wrapper for the native fetch task, or null when native code returns no task.
        /// While the task is pending, a strong GC handle keeps this element alive.
        /// </summary>
        public unsafe CoreTask FetchAttachmentsAsync()
        {
            EventHandler completedHandler;
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsPopupElement_fetchAttachmentsAsync", Handle);
            // Allocated before the native call and released only when the task completes or when
            // no task is returned.
            var thisHandle = GCHandle.Alloc(this);
            var retval = CoreRT_AttachmentsPopupElement_fetchAttachmentsAsync(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, retval, outErrorHandle);
            var retVal = CoreTask.PrivateCreateFromHandle(retval);

            if (retVal != null)
            {
                // The local function captures this variable to unsubscribe itself, so it must be
                // assigned before the function becomes a delegate.
                completedHandler = null;
                void handlerDelegate(object o, EventArgs e)
                {
                    retVal.Completed -= completedHandler;
                    // Checking IsAllocated prevents freeing the handle twice.
                    if (thisHandle.IsAllocated)
                        thisHandle.Free();
                }

                completedHandler = handlerDelegate;
                retVal.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // No task means no Completed event, so the handle is freed at once.
                thisHandle.Free();
            }

            // The GC handle is passed to the error check together with the error slot.
            Interop.CheckError(outErrorHandle, true, thisHandle);

            return retVal;
        }
    }
}
