using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreFeatureEditResult : RuntimeCoreNet.GeneratedWrappers.CoreEditResult
    {
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_FeatureEditResult_getAttachmentResults", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_FeatureEditResult_getAttachmentResults(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        private CoreFeatureEditResult(System.IntPtr handle) : base(handle)
        {
        }

        internal static new CoreFeatureEditResult PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreFeatureEditResult retVal = null;
            if (handle != System.IntPtr.Zero)
            {
                retVal = new CoreFeatureEditResult(handle);
            }
            return retVal;
        }

        internal static CoreFeatureEditResult PrivateCreateFromHandleInternal_CoreFeatureEditResult(System.IntPtr handle) => new CoreFeatureEditResult(handle);

        /// <summary>
        /// GetAttachmentResults. Returns CoreArray.
        /// </summary>
        public unsafe RuntimeCoreNet.GeneratedWrappers.CoreArray AttachmentResults
        {
            get
            {
                System.IntPtr __outErrorHandle_native;
                long callId;
                callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_FeatureEditResult_getAttachmentResults), this.Handle);
                System.IntPtr __retVal_native = CoreRT_FeatureEditResult_getAttachmentResults(this, &__outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
                RuntimeCoreNet.GeneratedWrappers.CoreArray __retVal = RuntimeCoreNet.GeneratedWrappers.CoreArray.PrivateCreateFromHandle(__retVal_native);
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native);
                return __retVal;
            }
        }

    }
}
