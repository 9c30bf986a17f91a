using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary> Managed wrapper for native C# class type "CoreSwitchFormInput". </summary>
    internal sealed partial class CoreSwitchFormInput : CoreFormInput
    {
        /// <summary> Constructor. </summary>
        private CoreSwitchFormInput(IntPtr handle) : base(handle)
        {
        }

        /// <summary> Create a new instance of this wrapper class from an existing native handle of a CoreSwitchFormInput object. </summary>
        internal static CoreSwitchFormInput PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle maps to null, so a missing native object reaches callers as null
            // rather than as a wrapper on a zero handle.
            CoreSwitchFormInput instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreSwitchFormInput(handle);
            }
            return instance;
        }

        /// <summary> Create a new instance of this wrapper class from an existing native handle of a CoreSwitchFormInput object, for internal use. </summary>
        internal static CoreSwitchFormInput PrivateCreateFromHandleInternal_CoreSwitchFormInput(IntPtr handle)
        {
            // There is no zero check here. The handle must be non-zero.
            return new CoreSwitchFormInput(handle);
        }

        /// <summary> Get property "OffValue" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SwitchFormInput_getOffValue")]
        private static unsafe partial IntPtr CoreRT_SwitchFormInput_getOffValue(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Get property "OffValue". </summary>
        public unsafe CoreCodedValue OffValue  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SwitchFormInput_getOffValue", Handle);

                IntPtr errorHandle;
                var __output_native = CoreRT_SwitchFormInput_getOffValue(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, __output_native, errorHandle);

                // A zero native result gives null, so callers must allow for a null OffValue.
                var __output = CoreCodedValue.PrivateCreateFromHandle(__output_native);

                // Keeps this wrapper reachable until the native call using its handle has
                // returned.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, new GCHandle());

                return __output;
            }
        }

        /// <summary> Get property "OnValue" from the native object. </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SwitchFormInput_getOnValue")]
        private static unsafe partial IntPtr CoreRT_SwitchFormInput_getOnValue(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary> Get property "OnValue". </summary>
        public unsafe CoreCodedValue OnValue  
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_SwitchFormInput_getOnValue", Handle);

                IntPtr errorHandle;
                var __output_native = CoreRT_SwitchFormInput_getOnValue(this, &errorHandle);

                InteropTrace.Log.EndNativeCall(callId, __output_native, errorHandle);

                // The same null rule as for OffValue applies here.
                var __output = CoreCodedValue.PrivateCreateFromHandle(__output_native);

                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, new GCHandle());

                return __output;
            }
        }
    }
}
