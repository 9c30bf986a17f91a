/*
 * Wraps a native source object position made of a source index, a 64-bit source object id and a
 * double position, which managed code creates once and then reads or changes field by field. Every
 * property moves a plain int, long or double, so no wrapper factories are needed in the accessors,
 * and EndNativeCall is always given IntPtr.Zero as the traced result. Native lifetime goes through
 * the CoreWrapperBase overrides: PrivateDestroyHandle calls the destroy export, and
 * DisposeCallbacks is empty. Each call is bracketed by InteropTrace entries and followed by
 * Interop.CheckError on the out-parameter error handle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Sealed wrapper that owns its native object directly, which is why it supplies its own
    /// destroy override.
    /// </summary>
    internal sealed class CoreSourceObjectPosition : CoreWrapperBase
    {
        
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_SourceObjectPosition_createWithPosition(int sourceIndex, long sourceOid, double position, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SourceObjectPosition_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_SourceObjectPosition_getPosition(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe int CoreRT_SourceObjectPosition_getSourceIndex(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe long CoreRT_SourceObjectPosition_getSourceObjectId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SourceObjectPosition_setPosition(IntPtr thisHandle, double value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SourceObjectPosition_setSourceIndex(IntPtr thisHandle, int value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_SourceObjectPosition_setSourceObjectId(IntPtr thisHandle, long value, IntPtr* outErrorHandle);

        /// <summary>
        /// Only passes the handle to CoreWrapperBase; the factories and the public constructor
        /// start from here.
        /// </summary>
        private CoreSourceObjectPosition(IntPtr handle)
            : base(handle)
        {

        }

        /// <summary>
        /// The caller's error pointer goes straight to the destroy export, so any failure is
        /// reported to whoever supplied it; the trace is closed with HandleDestroyed rather than
        /// EndNativeCall.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SourceObjectPosition_destroy", Handle);
            CoreRT_SourceObjectPosition_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Left empty because no member of this class sets up callbacks.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// A zero handle gives null, so callers can tell a missing native object from a present
        /// one.
        /// </summary>
        internal static CoreSourceObjectPosition PrivateCreateFromHandle(IntPtr handle)
        {
            CoreSourceObjectPosition retVal = null;
            if (handle != IntPtr.Zero)
            {
                retVal = new CoreSourceObjectPosition(handle);
            }
            return retVal;
        }

        /// <summary>
        /// Wraps even IntPtr.Zero, producing an object with a zero handle.
        /// </summary>
        internal static CoreSourceObjectPosition PrivateCreateFromHandleInternal_CoreSourceObjectPosition(IntPtr handle)
		{
			return new CoreSourceObjectPosition(handle);
		}

        /// <summary>
        /// All three values are passed to native code unchanged, with no managed range checks; for
        /// example, a sourceIndex of -1 reaches the create export as -1.
        /// </summary>
        public unsafe CoreSourceObjectPosition(int sourceIndex, long sourceOid, double position)
            : this(IntPtr.Zero)
        {
            IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SourceObjectPosition_createWithPosition", IntPtr.Zero);
            IntPtr returnValue = CoreRT_SourceObjectPosition_createWithPosition(sourceIndex, sourceOid, position, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, outErrorHandle);

            // The handle is attached before the error check so that Dispose can act on whatever
            // the create call returned before Interop.CheckError handles a failure.
            SetHandle(returnValue);
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle);
        }

        public unsafe double Position {
            get {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SourceObjectPosition_getPosition", Handle);
                // The value is captured first but returned only after KeepAlive and
                // Interop.CheckError have run.
                double returnValue = CoreRT_SourceObjectPosition_getPosition(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }
            set {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SourceObjectPosition_setPosition", Handle);
                // The double goes by value, so only this object needs KeepAlive to protect its
                // handle during the call.
                CoreRT_SourceObjectPosition_setPosition(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe int SourceIndex {
            get {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SourceObjectPosition_getSourceIndex", Handle);
                // The index is read and written as a 32-bit int on both sides of the call.
                int returnValue = CoreRT_SourceObjectPosition_getSourceIndex(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }
            set {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SourceObjectPosition_setSourceIndex", Handle);
                CoreRT_SourceObjectPosition_setSourceIndex(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }

        public unsafe long SourceObjectId {
            get {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SourceObjectPosition_getSourceObjectId", Handle);
                // The object id crosses as a 64-bit long, matching the sourceOid argument given to
                // the constructor.
                long returnValue = CoreRT_SourceObjectPosition_getSourceObjectId(this, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
                return returnValue;
            }
            set {
                IntPtr outErrorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SourceObjectPosition_setSourceObjectId", Handle);
                // No managed validation happens here; any long, including negative ids, is
                // forwarded as is.
                CoreRT_SourceObjectPosition_setSourceObjectId(this, value, &outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle);
            }
        }
    }
}
