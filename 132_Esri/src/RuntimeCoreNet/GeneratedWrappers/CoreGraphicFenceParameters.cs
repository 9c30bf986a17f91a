/*
 * Wraps a native graphic fence parameters object in a managed class. The object is built through
 * one of three native create calls (buffer distance, graphics, or both), and its graphics can be
 * read back as a vector. Every native call is bracketed by InteropTrace begin and end calls, and
 * returns its error through an out pointer that is checked only after the result is stored or
 * wrapped. Each public constructor first chains to the private constructor with a zero handle,
 * then sets the real handle once the native call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    // Wrapper class for c++ type CoreGraphicFenceParameters
    internal sealed partial class CoreGraphicFenceParameters : CoreFenceParameters
    {
        /// <summary>
        /// Each native entry point writes an error handle through its last pointer argument, and
        /// the managed side reads it after the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicFenceParameters_createWithBufferDistance")]
        private static unsafe partial IntPtr CoreRT_GraphicFenceParameters_createWithBufferDistance(double bufferDistance, IntPtr * outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicFenceParameters_createWithGraphics")]
        private static unsafe partial IntPtr CoreRT_GraphicFenceParameters_createWithGraphics(IntPtr graphics, IntPtr * outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicFenceParameters_createWithGraphicsAndBufferDistance")]
        private static unsafe partial IntPtr CoreRT_GraphicFenceParameters_createWithGraphicsAndBufferDistance(IntPtr graphics, double bufferDistance, IntPtr * outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_GraphicFenceParameters_getGraphics")]
        private static unsafe partial IntPtr CoreRT_GraphicFenceParameters_getGraphics(IntPtr thisHandle, IntPtr * outErrorHandle);

        #region PrivateCreateFromHandle
        private CoreGraphicFenceParameters(IntPtr handle): base( handle )
        {
        }

        /// <summary>
        /// Gives null for a zero handle, so callers get no wrapper around a missing native object.
        /// </summary>
        internal static CoreGraphicFenceParameters PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGraphicFenceParameters instance = null;
            if (handle != IntPtr.Zero)
            {
                instance = new CoreGraphicFenceParameters(handle);
            }
            return instance;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check and wraps whatever handle it
        /// is given.
        /// </summary>
        internal static CoreGraphicFenceParameters PrivateCreateFromHandleInternal_CoreGraphicFenceParameters(IntPtr handle)
        {
            return new CoreGraphicFenceParameters(handle);
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Starts from a zero handle via the private constructor, so the object exists before the
        /// native create call runs.
        /// </summary>
        public unsafe CoreGraphicFenceParameters(double bufferDistance) : this (IntPtr.Zero)
        {
            IntPtr error;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicFenceParameters_createWithBufferDistance", IntPtr.Zero);
            IntPtr result = CoreRT_GraphicFenceParameters_createWithBufferDistance(bufferDistance, &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);

            // The handle is stored before the error check, so Dispose can release whatever the
            // native call returned before the error goes to Interop.CheckError.
            SetHandle(result);

            if (error != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(error);
        }


        public unsafe CoreGraphicFenceParameters(CoreArray graphics) : this (IntPtr.Zero)
        {
            IntPtr error;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicFenceParameters_createWithGraphics", IntPtr.Zero);
            IntPtr result = CoreRT_GraphicFenceParameters_createWithGraphics(graphics, &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            // Keeps the graphics wrapper from being collected while the native call may still be
            // using its handle.
            GC.KeepAlive(graphics);

            SetHandle(result);

            if (error != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(error);
        }


        public unsafe CoreGraphicFenceParameters(CoreArray graphics, double bufferDistance) : this (IntPtr.Zero)
        {
            IntPtr error;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicFenceParameters_createWithGraphicsAndBufferDistance", IntPtr.Zero);
            IntPtr result = CoreRT_GraphicFenceParameters_createWithGraphicsAndBufferDistance(graphics, bufferDistance, &error);
            InteropTrace.Log.EndNativeCall(callId, result, error);
            // Same reason as the single-argument constructor: graphics must stay reachable until
            // the native create call has finished.
            GC.KeepAlive(graphics);

            SetHandle(result);

            if (error != IntPtr.Zero)
            {
                Dispose();
            }

            Interop.CheckError(error);
        }

        #endregion

        public unsafe CoreVector Graphics
        {
            get
            {
                IntPtr error;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GraphicFenceParameters_getGraphics", Handle);
                IntPtr result = CoreRT_GraphicFenceParameters_getGraphics(this, &error);
                InteropTrace.Log.EndNativeCall(callId, result, error);

                // The result is wrapped before the error is checked, so the wrapper exists even on
                // the error path.
                CoreVector resultWrapper = CoreVector.PrivateCreateFromHandle(result);
                // Keeps this object alive until after the native call that reads its handle.
                GC.KeepAlive(this);

                Interop.CheckError(error);

                return resultWrapper;
            }
        }
    }
}
