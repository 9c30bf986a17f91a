using System.Diagnostics.CodeAnalysis;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreGroupFormElement : CoreFormElement
    {
        #region Imports

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_GroupFormElement_getElements")]
        private static extern unsafe System.IntPtr CoreRT_GroupFormElement_getElements(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.Winapi, ExactSpelling = true, EntryPoint = "CoreRT_GroupFormElement_getInitialState")]
        private static extern unsafe CoreFormGroupState CoreRT_GroupFormElement_getInitialState(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        #endregion Imports

        private CoreGroupFormElement(System.IntPtr handle) : base(handle)
        {
        }

        internal static new CoreGroupFormElement PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreGroupFormElement result = null;
            if (handle != default)
            {
                long instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) as CoreGroupFormElement ?? new CoreGroupFormElement(handle, instanceId);
            }

            return result;
        }

        private CoreGroupFormElement(System.IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        internal static new CoreGroupFormElement PrivateCreateFromHandleInternal_CoreGroupFormElement(System.IntPtr handle, long instanceId)
        {
            return new CoreGroupFormElement(handle, instanceId);
        }

        /// <summary>
        /// Gets the array of child elements. \since 100.15.0
        /// </summary>
        public unsafe CoreArray Elements
        {
            get
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GroupFormElement_getElements", Handle);
                System.IntPtr __warpperCallResult = CoreRT_GroupFormElement_getElements(Handle, &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, __warpperCallResult, __error_handle);
                CoreArray __return_struct = CoreArray.PrivateCreateFromHandle(__warpperCallResult);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
                return __return_struct;
            }
        }

        /// <summary>
        /// Gets the initial state assigned to a group form element's contained elements. Possible values are defined by the CoreFormGroupState enumeration. \since 100.15.0
        /// </summary>
        public unsafe CoreFormGroupState InitialState
        {
            get
            {
                System.IntPtr __error_handle;
                var __instrStartTime = GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_GroupFormElement_getInitialState", Handle);
                CoreFormGroupState __warpperCallResult = CoreRT_GroupFormElement_getInitialState(Handle, &__error_handle);
                GeneratedWrappers.InteropTrace.Log.EndNativeCall(__instrStartTime, default, __error_handle);
                System.GC.KeepAlive(this);
                Interop.CheckError(__error_handle, true);
                return __warpperCallResult;
            }
        }
    }
}
