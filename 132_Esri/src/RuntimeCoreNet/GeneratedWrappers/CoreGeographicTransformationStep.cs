/*
 * Wraps one native geographic transformation step, created from a WKID or from WKText. It exposes
 * the step's ID, text, inverse flag, projection engine file information, hash, inverse step and an
 * equality test. Unlike the transformation wrapper, this class has its own destroy entry point and
 * releases its native object through PrivateDestroyHandle. Every property and method shares one
 * sequence: trace begin, native call with this handle, trace end, keep-alive, then error check.
 * Boolean results arrive from native code as sbyte and become bool by testing for non-zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreGeographicTransformationStep : CoreWrapperBase
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_createWithWKID", ExactSpelling = true)]
        private static extern IntPtr CoreRT_GeographicTransformationStep_createWithWKID(int wkid, out IntPtr outErrorHandle);

        /// <summary>
        /// This destroy entry point is called only from PrivateDestroyHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_destroy", ExactSpelling = true)]
        private static extern void CoreRT_GeographicTransformationStep_destroy(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_getHash", ExactSpelling = true)]
        private static extern long CoreRT_GeographicTransformationStep_getHash(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_getInverse", ExactSpelling = true)]
        private static extern IntPtr CoreRT_GeographicTransformationStep_getInverse(IntPtr thisHandle, out IntPtr outErrorHandle);

        /// <summary>
        /// Native booleans come back as sbyte; the properties below convert them with a non-zero
        /// test.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_getIsInverse", ExactSpelling = true)]
        private static extern sbyte CoreRT_GeographicTransformationStep_getIsInverse(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_getIsMissingProjectionEngineFiles", ExactSpelling = true)]
        private static extern sbyte CoreRT_GeographicTransformationStep_getIsMissingProjectionEngineFiles(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_getProjectionEngineFilenames", ExactSpelling = true)]
        private static extern IntPtr CoreRT_GeographicTransformationStep_getProjectionEngineFilenames(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_getWKID", ExactSpelling = true)]
        private static extern int CoreRT_GeographicTransformationStep_getWKID(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_getWKText", ExactSpelling = true)]
        private static extern CoreInteropString CoreRT_GeographicTransformationStep_getWKText(IntPtr thisHandle, out IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_isEqual", ExactSpelling = true)]
        private static extern sbyte CoreRT_GeographicTransformationStep_isEqual(IntPtr thisHandle, IntPtr rightGeographicTransformationStep, out IntPtr outErrorHandle);

        /// <summary>
        /// LPUTF8Str marshals the managed string as a null-terminated UTF-8 buffer for the duration
        /// of the call.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GeographicTransformationStep_createWithWKText", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_GeographicTransformationStep_createWithWKText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string wkText, out IntPtr outErrorHandle);

        private CoreGeographicTransformationStep(IntPtr handle) : base(handle)
        {
        }

         /// <summary>
         /// Releases the native object. The caller's error pointer is used directly as the out
         /// target, so a destroy failure lands in the caller's error slot. The trace records
         /// HandleDestroyed instead of EndNativeCall.
         /// </summary>
         protected unsafe override void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_destroy", Handle);
            CoreRT_GeographicTransformationStep_destroy((IntPtr)this, out *errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this class sets up no callbacks, so there is nothing to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null; any other handle gets a new wrapper, never an existing one.
        /// </summary>
        internal static CoreGeographicTransformationStep? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeographicTransformationStep? instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreGeographicTransformationStep(handle);
            }
            return instance;
        }

        /// <summary>
        /// Skips the zero check that PrivateCreateFromHandle performs.
        /// </summary>
        internal static CoreGeographicTransformationStep PrivateCreateFromHandleInternal_CoreGeographicTransformationStep(IntPtr handle)
        {
            return new CoreGeographicTransformationStep(handle);
        }

        /// <summary>
        /// The WKID goes to native code as a plain int, so there is no managed argument to keep
        /// alive. Attaching the handle, disposing on error and checking the error follow in that
        /// order.
        /// </summary>
        public CoreGeographicTransformationStep(int wkid) : this(IntPtr.Zero)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_createWithWKID", IntPtr.Zero);
            var _result = CoreRT_GeographicTransformationStep_createWithWKID(wkid, out var _outError);
            InteropTrace.Log.EndNativeCall(callId, _result, _outError);
            SetHandle(_result);
            if (_outError != IntPtr.Zero)
            {
                Dispose();
            }
            
            Interop.CheckError(_outError);
        }

        /// <summary>
        /// Same sequence as the WKID constructor, except the text first passes through
        /// Interop.PassStringToCore and is then marshalled as UTF-8.
        /// </summary>
        public CoreGeographicTransformationStep(string wkText) : this(IntPtr.Zero)
        {
            unsafe
            {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_createWithWKText", IntPtr.Zero);
            var _result = CoreRT_GeographicTransformationStep_createWithWKText(Interop.PassStringToCore(wkText), out var _outError);
            InteropTrace.Log.EndNativeCall(callId, _result, _outError);
            SetHandle(_result);
            if (_outError != IntPtr.Zero)
            {
                Dispose();
            }
            
            Interop.CheckError(_outError);
            }
        }

        /// <summary>
        /// Read from the native object on every access.
        /// </summary>
        public int WKID
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_getWKID", Handle);
                var _result = CoreRT_GeographicTransformationStep_getWKID((IntPtr)this, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _result;
            }
        }

        public string WKText
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_getWKText", Handle);
                var _result = CoreRT_GeographicTransformationStep_getWKText((IntPtr)this, out var _outErrorInfo);
                // The CoreInteropString is converted to a managed string right after the call,
                // before the trace ends and before the error check.
                string _returnValue = Interop.ConvertString(_result);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _returnValue;
            }
        }

        public bool IsInverse
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_getIsInverse", Handle);
                var _result = CoreRT_GeographicTransformationStep_getIsInverse((IntPtr)this, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                // Any non-zero byte counts as true; for example, a native value of 1 or -1 both
                // give true.
                return _result != 0;
            }
        }

        /// <summary>
        /// Converted from the native sbyte the same way as IsInverse.
        /// </summary>
        public bool IsMissingProjectionEngineFiles
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_getIsMissingProjectionEngineFiles", Handle);
                var _result = CoreRT_GeographicTransformationStep_getIsMissingProjectionEngineFiles((IntPtr)this, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _result != 0;
            }
        }

        /// <summary>
        /// Returns the file names as a CoreArray, wrapped anew on each read.
        /// </summary>
        public CoreArray ProjectionEngineFilenames
        {
            get
            {
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_getProjectionEngineFilenames", Handle);
                var _result = CoreRT_GeographicTransformationStep_getProjectionEngineFilenames((IntPtr)this, out var _outErrorInfo);
                InteropTrace.Log.EndNativeCall(callId, _result, _outErrorInfo);
                var _returnValue = CoreArray.PrivateCreateFromHandle(_result);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfo);
                return _returnValue;
            }
        }

        /// <summary>
        /// Returns the 64-bit hash that native code computes on each call.
        /// </summary>
        public long GetHash()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_getHash", Handle);
            var _result = CoreRT_GeographicTransformationStep_getHash((IntPtr)this, out var _outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
            GC.KeepAlive(this);
            Interop.CheckError(_outErrorInfo);
            return _result;
        }

        /// <summary>
        /// Asks native code for the inverse step and wraps the handle in a new wrapper. A zero
        /// handle becomes null through PrivateCreateFromHandle.
        /// </summary>
        public CoreGeographicTransformationStep GetInverse()
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_getInverse", Handle);
            var _result = CoreRT_GeographicTransformationStep_getInverse((IntPtr)this, out var _outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, _result, _outErrorInfo);
            var _returnValue = PrivateCreateFromHandle(_result);
            GC.KeepAlive(this);
            Interop.CheckError(_outErrorInfo);
            return _returnValue;
        }

        /// <summary>
        /// Equality is decided by the native call on both handles, not by comparing the managed
        /// wrapper objects.
        /// </summary>
        public bool IsEqual(CoreGeographicTransformationStep rightGeographicTransformationStep)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeographicTransformationStep_isEqual", Handle);
            var _result = CoreRT_GeographicTransformationStep_isEqual((IntPtr)this, (IntPtr)rightGeographicTransformationStep, out var _outErrorInfo);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorInfo);
            GC.KeepAlive(this);
            // Both wrappers are kept alive because both of their handles are in use during the
            // native call.
            GC.KeepAlive(rightGeographicTransformationStep);
            Interop.CheckError(_outErrorInfo);
            return _result != 0;
        }
    }
}
