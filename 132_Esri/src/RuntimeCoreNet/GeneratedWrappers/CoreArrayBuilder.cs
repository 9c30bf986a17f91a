/*
 * Collects elements for a native array. CoreArray.CreateBuilder yields an instance, and Add passes
 * each CoreElement's handle to native code. MoveToArray returns the finished array through
 * CoreArray.PrivateCreateFromHandle, so the result may be a CoreArrayObservable when the native
 * object type says so.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreArrayBuilder : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArrayBuilder_add(nint thisHandle, nint value, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArrayBuilder_destroy(nint thisHandle, nint* outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe nint CoreRT_ArrayBuilder_moveToArray(nint thisHandle, nint* outErrorHandle);

        private CoreArrayBuilder(nint handle) : base(handle)
        {
        }

        protected override unsafe void PrivateDestroyHandle(nint* errorHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArrayBuilder_destroy", Handle);
            CoreRT_ArrayBuilder_destroy(this, errorHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null rather than a wrapper around nothing. The Internal variant
        /// below skips that check.
        /// </summary>
        internal static CoreArrayBuilder PrivateCreateFromHandle(nint handle)
        {
            CoreArrayBuilder result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreArrayBuilder(handle);
            }
            return result;
        }
        internal static CoreArrayBuilder PrivateCreateFromHandleInternal_CoreArrayBuilder(nint handle)
        {
            return new CoreArrayBuilder(handle);
        }

        /// <summary>
        /// The builder and the element are both kept alive until the native call returns, since
        /// only their handles cross over.
        /// </summary>
        public unsafe void Add(CoreElement value)
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArrayBuilder_add", Handle);
            CoreRT_ArrayBuilder_add(this, value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(errorHandle);
        }
        public unsafe CoreArray MoveToArray()
        {
            nint errorHandle;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArrayBuilder_moveToArray", Handle);
            IntPtr handle = CoreRT_ArrayBuilder_moveToArray(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, handle, errorHandle);
            // Going through CoreArray's factory means a zero result comes back as null and the
            // native object type chooses the wrapper class.
            CoreArray __result = CoreArray.PrivateCreateFromHandle(handle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __result;
        }
    }
}
