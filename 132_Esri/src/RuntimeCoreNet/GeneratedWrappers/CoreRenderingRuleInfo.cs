/*
 * Wraps a native rendering-rule info object, which is created from a name and read through Name,
 * Description and Help string properties. The constructor and getters use the same trace, native
 * call, keep-alive and error-check sequence as the sibling wrappers. The class has no setters, so
 * after creation its values can only be read.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreRenderingRuleInfo : CoreWrapperBase
    {
        // DLL Imports
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RenderingRuleInfo_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// Description, Help and Name each return a CoreInteropString that the getter converts with
        /// Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe CoreInteropString CoreRT_RenderingRuleInfo_getDescription(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe CoreInteropString CoreRT_RenderingRuleInfo_getHelp(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe CoreInteropString CoreRT_RenderingRuleInfo_getName(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The only create export here: the name is marshaled as UTF-8, and the returned handle is
        /// installed by the constructor.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        internal static extern unsafe IntPtr CoreRT_RenderingRuleInfo_createWithName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, IntPtr* __outErrorHandle_native);


        // Constructors
        private CoreRenderingRuleInfo(IntPtr handle) : base(handle)
        {
        }

        // Destroy function
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // Opens the trace entry that HandleDestroyed closes with the same callId.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RenderingRuleInfo_destroy", Handle);
            // Failures are written to the caller's error slot rather than checked here.
            CoreRT_RenderingRuleInfo_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // Dispose callbacks
        protected override void DisposeCallbacks()
        {
        }

        // Conversion factory functions
        internal static CoreRenderingRuleInfo? PrivateCreateFromHandle(IntPtr handle)
        {
            // A zero handle gives null. The RenderingRuleInfo getter relies on this to turn a
            // missing native info into null.
            CoreRenderingRuleInfo? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreRenderingRuleInfo(handle);
            }
            return result;
        }

        /// <summary>
        /// Wraps the handle with no zero check, so zero still yields a wrapper.
        /// </summary>
        internal static CoreRenderingRuleInfo PrivateCreateFromHandleInternal_CoreRenderingRuleInfo(IntPtr handle)
        {
            CoreRenderingRuleInfo result = new CoreRenderingRuleInfo(handle);
            return result;
        }

        // Constructors
        public unsafe CoreRenderingRuleInfo(string name) :
            this(IntPtr.Zero)
        {
            // The chained private constructor has set a zero handle; this body creates the native
            // object from the name.
            IntPtr __outException;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RenderingRuleInfo_createWithName", IntPtr.Zero);
            // The name passes through PassStringToCore before UTF-8 marshaling.
            IntPtr __result = CoreRT_RenderingRuleInfo_createWithName(Interop.PassStringToCore(name), &__outException);
            InteropTrace.Log.EndNativeCall(callId, __result, __outException);
            // The handle is stored before the error test so that Dispose acts on whatever was
            // returned.
            SetHandle(__result);
            // On error the wrapper is disposed before CheckError sees the error slot.
            if (__outException != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outException);
        }


        // Public property members
        public unsafe string Description
        {
            get
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RenderingRuleInfo_getDescription", Handle);
                // Converted before the trace closes and the error is checked, as in every string
                // getter.
                string __result = Interop.ConvertString(CoreRT_RenderingRuleInfo_getDescription((IntPtr)this, &__outException));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                // Keeps the wrapper reachable until the native call using its raw handle has
                // returned.
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
                return __result;
            }
        }
        public unsafe string Help
        {
            get
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RenderingRuleInfo_getHelp", Handle);
                // Same read sequence as Description, against the help export.
                string __result = Interop.ConvertString(CoreRT_RenderingRuleInfo_getHelp((IntPtr)this, &__outException));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
                return __result;
            }
        }
        public unsafe string Name
        {
            get
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RenderingRuleInfo_getName", Handle);
                // Same read sequence as Description, against the name export.
                string __result = Interop.ConvertString(CoreRT_RenderingRuleInfo_getName((IntPtr)this, &__outException));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
                return __result;
            }
        }
    }
}
