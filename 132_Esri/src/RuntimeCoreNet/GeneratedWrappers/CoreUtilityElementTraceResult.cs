/*
 * Wraps a native element trace result, a kind of CoreUtilityTraceResult, and adds an Elements
 * array read from native code. Wrappers are created per handle with no instance lookup, and the
 * array is fetched again on every read.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Internal;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreUtilityElementTraceResult : CoreUtilityTraceResult
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_UtilityElementTraceResult_getElements(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Only hands the handle to the base class constructor.
        /// </summary>
        private CoreUtilityElementTraceResult(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle gives null, and any other handle gives a new wrapper. Existing wrappers
        /// are not looked up.
        /// </summary>
        internal static CoreUtilityElementTraceResult? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUtilityElementTraceResult? instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreUtilityElementTraceResult(handle);
            }
            return instance;
        }

        internal static CoreUtilityElementTraceResult PrivateCreateFromHandleInternal_CoreUtilityElementTraceResult(IntPtr handle)
        {
            return new CoreUtilityElementTraceResult(handle);
        }

        /// <summary>
        /// Each read fetches the array handle from native code, wraps it with
        /// CoreArray.PrivateCreateFromHandle, and checks the error only after wrapping.
        /// </summary>
        public unsafe CoreArray Elements
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityElementTraceResult_getElements", this.Handle);
                IntPtr resultHandle = CoreRT_UtilityElementTraceResult_getElements(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, resultHandle, errorHandle);
                CoreArray returnValue = CoreArray.PrivateCreateFromHandle(resultHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true);
                return returnValue;
            }
        }
    }
}
