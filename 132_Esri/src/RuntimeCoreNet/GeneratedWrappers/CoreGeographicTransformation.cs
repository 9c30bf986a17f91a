/*
 * Wraps a native geographic transformation built either from one step or from an array of steps,
 * and reads the steps back as a CoreArray. Construction follows this order: create, set the
 * handle, dispose on error, then check the error. Existing handles are wrapped without any
 * instance lookup, so one native object can end up with several wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreGeographicTransformation : CoreDatumTransformation
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformation_createWithStep", ExactSpelling = true)]
        private static extern IntPtr CoreRT_GeographicTransformation_createWithStep(IntPtr step, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformation_createWithSteps", ExactSpelling = true)]
        private static extern IntPtr CoreRT_GeographicTransformation_createWithSteps(IntPtr steps, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformation_getSteps", ExactSpelling = true)]
        private static extern IntPtr CoreRT_GeographicTransformation_getSteps(IntPtr thisHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// The public constructors call this with a zero handle; the native handle is attached
        /// later by SetHandle.
        /// </summary>
        private CoreGeographicTransformation(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// A zero handle yields null. Any other handle always gets a new wrapper, with no reference
        /// table lookup and no instance id.
        /// </summary>
        internal static CoreGeographicTransformation? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeographicTransformation? instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreGeographicTransformation(handle);
            }
            return instance;
        }

        /// <summary>
        /// Same as PrivateCreateFromHandle but without the zero check.
        /// </summary>
        internal static CoreGeographicTransformation PrivateCreateFromHandleInternal_CoreGeographicTransformation(IntPtr handle)
        {
            return new CoreGeographicTransformation(handle);
        }

        /// <summary>
        /// Single-step form. The step's native handle is passed, and the step is kept alive until
        /// the call returns.
        /// </summary>
        public CoreGeographicTransformation(CoreGeographicTransformationStep step) : this(IntPtr.Zero)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformation_createWithStep", IntPtr.Zero);
            var _result = CoreRT_GeographicTransformation_createWithStep((IntPtr)step, out var _outError);
            InteropTrace.Log.EndNativeCall(callId, _result, _outError);
            GC.KeepAlive(step);
            SetHandle(_result);
            // Disposing here releases whatever handle the native call returned before the error
            // handle reaches Interop.CheckError.
            if (_outError != IntPtr.Zero)
            {
                Dispose();
            }
            
            Interop.CheckError(_outError);
        }

        /// <summary>
        /// Multi-step form taking the steps as a CoreArray, with the same cleanup order as the
        /// single-step constructor. Unlike the viewshed wrapper, neither constructor registers the
        /// instance.
        /// </summary>
        public CoreGeographicTransformation(CoreArray steps) : this(IntPtr.Zero)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformation_createWithSteps", IntPtr.Zero);
            var _result = CoreRT_GeographicTransformation_createWithSteps((IntPtr)steps, out var _outError);
            InteropTrace.Log.EndNativeCall(callId, _result, _outError);
            GC.KeepAlive(steps);
            SetHandle(_result);
            if (_outError != IntPtr.Zero)
            {
                Dispose();
            }
            
            Interop.CheckError(_outError);
        }

        /// <summary>
        /// Each read makes a native call and wraps the returned array handle anew.
        /// </summary>
        public CoreArray Steps
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformation_getSteps", Handle);
                var _result = CoreRT_GeographicTransformation_getSteps((IntPtr)this, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, _result, _outErrorInfo);
                var _returnValue = CoreArray.PrivateCreateFromHandle(_result);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _returnValue;
            }
        }
    }
}
