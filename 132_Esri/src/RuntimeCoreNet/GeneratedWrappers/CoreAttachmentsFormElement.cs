/*
 * Wraps a native attachments form element so managed code can read its attachments, input,
 * editability and keyword, add and delete attachments, start an asynchronous fetch, and receive
 * editability-change notifications. Every member follows the same path: log the call start with
 * InteropTrace, call the exported native function with an error slot, log the end, wrap any
 * returned handle, keep the wrapper alive, then check the error. Editability notifications arrive
 * through a static unmanaged callback, which finds this wrapper through a GC handle and forwards
 * to a handler held only weakly. DisposeCallbacks clears that registration before the base class
 * disposes.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreAttachmentsFormElement : CoreFormElement
    {

        private CoreAttachmentsFormElement(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Used when the core instance id is already known, as in PrivateCreateFromHandle, so the
        /// wrapper carries the id that matches its reference-table entry.
        /// </summary>
        private CoreAttachmentsFormElement(IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe void CoreRT_AttachmentsFormElement_deleteAttachment(IntPtr thisHandle, IntPtr attachment, IntPtr* errorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_AttachmentsFormElement_fetchAttachmentsAsync(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_AttachmentsFormElement_getAttachments(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_AttachmentsFormElement_getInput(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe sbyte CoreRT_AttachmentsFormElement_getIsEditable(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_AttachmentsFormElement_getKeyword(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// The function pointer's signature (IntPtr target, sbyte flag) matches
        /// OnPrivateAttachmentsFormElement_IsEditableChanged, and targetHandle is handed back to it
        /// as its first argument.
        /// </summary>
        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe void CoreRT_AttachmentsFormElement_setIsEditableChangedCallback(IntPtr thisHandle, delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> callback, IntPtr targetHandle, IntPtr* errorHandle);

        /// <summary>
        /// Both strings are marshalled as UTF-8. The size is a long, while AddAttachment supplies
        /// an int span length that is widened.
        /// </summary>
        [DllImport(Interop.Dll, ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_AttachmentsFormElement_addAttachment(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __contentType_native, byte* __data_native, long __dataSize_native, IntPtr* errorHandle);

        /// <summary>
        /// Clears the native editability callback first, so native code holds no callback into this
        /// object while the base class finishes disposing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
            SetIsEditableChangedCallback(null);
            base.DisposeCallbacks();
        }

        /// <summary>
        /// A zero handle yields null. Otherwise an existing wrapper for the same handle and
        /// instance id is reused. A new one is made only if the table has none, or if its entry is
        /// not a CoreAttachmentsFormElement, since the as-cast then gives null.
        /// </summary>
        internal static CoreAttachmentsFormElement PrivateCreateFromHandle(IntPtr handle)
        {
            CoreAttachmentsFormElement createdElem = null;

            if (handle != IntPtr.Zero)
            {
                long coreInstanceId = GetCoreInstanceId(handle);
                createdElem = FromReferenceTable(handle, coreInstanceId) as CoreAttachmentsFormElement ?? new CoreAttachmentsFormElement(handle, coreInstanceId);
            }

            return createdElem;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always builds a new wrapper and neither checks for
        /// a zero handle nor consults the reference table.
        /// </summary>
        internal static CoreAttachmentsFormElement PrivateCreateFromHandleInternal_CoreAttachmentsFormElement(IntPtr handle, long instanceId)
        {
            return new CoreAttachmentsFormElement(handle, instanceId);
        }

        public unsafe CoreArray Attachments
        {
            get
            {
                IntPtr errorHandle;
                // The trace call id ties EndNativeCall to this BeginNativeCall, so both must stay
                // paired around the native call.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormElement_getAttachments", Handle);
                var retval = CoreRT_AttachmentsFormElement_getAttachments(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retval, errorHandle);
                // The returned handle is wrapped before the error is checked, so a wrapper may
                // already exist when the error check runs.
                var retVal = CoreArray.PrivateCreateFromHandle(retval);
                // Keeps this wrapper reachable until the native call has returned, so it cannot be
                // collected while native code is still using its handle.
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle);

                return retVal;
            }
        }

        internal unsafe CoreAttachmentsFormInput Input
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormElement_getInput", Handle);
                var retval = CoreRT_AttachmentsFormElement_getInput(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retval, errorHandle);
                var retVal = CoreAttachmentsFormInput.PrivateCreateFromHandle(retval);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle);

                return retVal;
            }
        }

        public unsafe bool IsEditable
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormElement_getIsEditable", Handle);
                // Native code returns the flag as an sbyte, and any nonzero value becomes true.
                var retval = CoreRT_AttachmentsFormElement_getIsEditable(this, &errorHandle) != 0;
                // The result is not a handle, so IntPtr.Zero is logged in its place.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle);

                return retval;
            }
        }

        public unsafe string Keyword
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormElement_getKeyword", Handle);
                // The native CoreInteropString result is turned into a managed string by
                // Interop.ConvertString before the error is checked.
                var retval = Interop.ConvertString(CoreRT_AttachmentsFormElement_getKeyword(this, &errorHandle));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle);

                return retval;
            }
        }

        /// <summary>
        /// Holds the handler weakly, so registering it does not keep it alive. Once it is
        /// collected, notifications are dropped.
        /// </summary>
        private System.WeakReference<ICoreCallback_AttachmentsFormElement_IsEditableChanged> _weakIsEditableChangedCallback;

        /// <summary>
        /// Native code invokes this static entry point with the Cdecl convention. It must not
        /// capture instance state, and it finds the wrapper only through targetHandle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvCdecl) })]
        private static void OnPrivateAttachmentsFormElement_IsEditableChanged(IntPtr targetHandle, sbyte isEditable)
        {
            // The as-cast gives null if the handle's target has been collected or is not this
            // type, and the checks below then skip the handler.
            CoreAttachmentsFormElement self = GCHandle.FromIntPtr(targetHandle).Target as CoreAttachmentsFormElement;
            bool isEditableLocal = isEditable != 0;

            long callId = InteropTrace.Log.BeginCallback("AttachmentsFormElement_isEditableChanged", self != null ? self.Handle : IntPtr.Zero);
            ICoreCallback_AttachmentsFormElement_IsEditableChanged strongHandler;

            // The handler runs only if the wrapper still exists, a handler was registered, and
            // that handler has not been collected. Otherwise only the trace entries are written.
            if (self != null && self._weakIsEditableChangedCallback != null && self._weakIsEditableChangedCallback.TryGetTarget(out strongHandler))
            {
                strongHandler.IsEditableChanged(isEditableLocal);
            }

            GC.KeepAlive(self);
            InteropTrace.Log.EndCallback(callId);
        }

        public unsafe CoreFormAttachment AddAttachment(string name, string contentType, ReadOnlySpan<byte> data)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormElement_addAttachment", Handle);
            var __name_native = Interop.PassStringToCore(name);
            var __contentType_native = Interop.PassStringToCore(contentType);
            // The length is passed as the long size parameter. An empty span passes 0.
            int __dataSize_native = data.Length;
            CoreFormAttachment retval;

            // The span is fixed for the duration of the native call, and the result is wrapped
            // inside the block while the data pointer is still valid.
            fixed (byte* __data_native = &MemoryMarshal.GetReference(data))
            {
                var retValNative = CoreRT_AttachmentsFormElement_addAttachment(this, __name_native, __contentType_native, __data_native, __dataSize_native, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, retValNative, errorHandle);
                retval = CoreFormAttachment.PrivateCreateFromHandle(retValNative);
            }

            GC.KeepAlive(this);

            Interop.CheckError(errorHandle);

            return retval;
        }

        public unsafe void DeleteAttachment(CoreFormAttachment attachment)
        {
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormElement_deleteAttachment", Handle);
            CoreRT_AttachmentsFormElement_deleteAttachment(this, attachment, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // The attachment is passed to native code as a raw handle, so it is also kept alive
            // until the call returns.
            GC.KeepAlive(attachment);

            Interop.CheckError(errorHandle);
        }

        /// <summary>
        /// Returns a wrapper for the native task, or null when native code returns a zero handle.
        /// While the task is pending, a strong GC handle keeps this element alive.
        /// </summary>
        public unsafe CoreTask FetchAttachmentsAsync()
        {
            EventHandler completedHandler;
            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormElement_fetchAttachmentsAsync", Handle);
            // The strong handle prevents collection of this element until the task's Completed
            // event fires or it is clear that no task exists.
            var thisHandle = GCHandle.Alloc(this);
            var retval = CoreRT_AttachmentsFormElement_fetchAttachmentsAsync(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, retval, errorHandle);
            var retVal = CoreTask.PrivateCreateFromHandle(retval);

            if (retVal != null)
            {
                // The local function captures completedHandler so it can unsubscribe itself. C#
                // requires the variable to be definitely assigned before the function is turned
                // into a delegate.
                completedHandler = null;
                void handlerDelegate(object o, EventArgs e)
                {
                    retVal.Completed -= completedHandler;
                    // The IsAllocated check prevents a second Free, which GCHandle rejects with an
                    // exception.
                    if (thisHandle.IsAllocated)
                        thisHandle.Free();
                }

                completedHandler = handlerDelegate;
                retVal.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // With no task there is no Completed event to wait for, so the handle is released
                // immediately.
                thisHandle.Free();
            }

            // The GC handle is passed to the error check along with the error slot.
            Interop.CheckError(errorHandle, true, thisHandle);

            return retVal;
        }
    
        /// <summary>
        /// Registers or clears the IsEditableChanged callback; only a weak reference to it is kept.
        /// </summary>
        internal unsafe void SetIsEditableChangedCallback(ICoreCallback_AttachmentsFormElement_IsEditableChanged? callback)
        {
            IntPtr targetHandle = IntPtr.Zero;
            delegate* unmanaged[Cdecl]<IntPtr, sbyte, void> nativeCallback = null;
            // A non-null handler installs the static entry point and a handle to this wrapper as
            // its target. A null handler leaves both as null or zero, which unregisters the
            // callback natively.
            if (callback != null)
            {
                nativeCallback = &OnPrivateAttachmentsFormElement_IsEditableChanged;
                _weakIsEditableChangedCallback = new System.WeakReference<ICoreCallback_AttachmentsFormElement_IsEditableChanged>(callback);
                // InitWeakThisHandle must run before _weakThisHandle is converted to the IntPtr
                // that native code passes back to the callback.
                InitWeakThisHandle();
                targetHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(_weakThisHandle);
            }
            else
            {
                // Dropping the weak reference means any late native call to the callback finds no
                // handler.
                _weakIsEditableChangedCallback = null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormElement_setIsEditableChangedCallback", Handle);
            CoreRT_AttachmentsFormElement_setIsEditableChangedCallback((IntPtr)(this), nativeCallback, targetHandle, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, errorHandle);
            System.GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
        }
}
}
