/*
 * Abstract wrapper for a native attachments form input. It turns a raw handle into the right
 * concrete subclass by asking native code for the object's type. It also reports that type through
 * ObjectType and destroys the native object through CoreRT_AttachmentsFormInput_destroy. The only
 * type it can build is the default input. Any other type raises NotSupportedException.
 */
using System;
using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal abstract class CoreAttachmentsFormInput : CoreWrapperBase
    {
        protected CoreAttachmentsFormInput(IntPtr handle) : base(handle)
        {
        }

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe void CoreRT_AttachmentsFormInput_destroy(IntPtr thisHandle, IntPtr* errorHandle);

        [DllImport(Interop.Dll, ExactSpelling = true)]
        private static extern unsafe CoreAttachmentsFormInputType CoreRT_AttachmentsFormInput_getObjectType(IntPtr thisHandle, IntPtr* errorHandle);

        /// <summary>
        /// Called with the error slot owned by the caller. HandleDestroyed is logged in place of
        /// EndNativeCall to close the trace entry.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormInput_destroy", Handle);
            CoreRT_AttachmentsFormInput_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because this wrapper registers no native callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero pointer yields null without any native call. Otherwise the type query's error is
        /// checked before the type is used to pick a subclass.
        /// </summary>
        internal static unsafe CoreAttachmentsFormInput PrivateCreateFromHandle(IntPtr ptr)
        {
            if ((ptr == IntPtr.Zero)) {
                return null;
            }

            IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormInput_getObjectType", ptr);
            var success = CoreRT_AttachmentsFormInput_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            Interop.CheckError(errorHandle);

            CoreAttachmentsFormInput retVal;
            switch (success)
            {
                // The default type is built through the subclass's internal factory, which
                // receives the same pointer.
                case CoreAttachmentsFormInputType.CoreAttachmentsFormInputTypeDefault:
                    retVal = CoreDefaultAttachmentsFormInput.PrivateCreateFromHandleInternal_CoreDefaultAttachmentsFormInput(ptr);
                    break;
                default:
                    // Any type without a wrapper here throws, and the message names the type.
                    throw new NotSupportedException("Unable to create instance of CoreAttachmentsFormInput for ObjectType " + success.ToString());
            }

            return retVal;
        }

        public unsafe CoreAttachmentsFormInputType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_AttachmentsFormInput_getObjectType", Handle);
                var retval = CoreRT_AttachmentsFormInput_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
                GC.KeepAlive(this);

                Interop.CheckError(errorHandle);

                return retval;
            }
        }
    }
}
