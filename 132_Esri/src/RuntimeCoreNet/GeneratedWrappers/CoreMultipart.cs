/*
 * Wraps a native multipart geometry, giving access to its parts collection and to one Info call
 * that returns size, total point count, hash and geometry flags together. Both members follow the
 * trace, native call, GC.KeepAlive and Interop.CheckError sequence, and wrapping an existing
 * handle is delegated to CoreGeometry.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal partial class CoreMultipart : CoreGeometry
    {

        #region Imports

        #pragma warning disable SYSLIB1054
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_Multipart_getParts(nint thisHandle, nint* outErrorHandle);
        #pragma warning restore SYSLIB1054

        /// <summary>
        /// Fills four values through out parameters in a single native call, with the error handle
        /// written through the final pointer.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_Multipart_info(nint thisHandle, out long outSize, out long outTotalPointCount, out long outHash, out CoreGeometryFlags outGeometryFlags, nint* outErrorHandle);
        #endregion

        protected CoreMultipart(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Asks CoreGeometry.PrivateCreateFromHandle for the wrapper and returns null when that
        /// wrapper is not a CoreMultipart.
        /// </summary>
        internal static CoreMultipart? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreMultipart? instance = CoreGeometry.PrivateCreateFromHandle(handle) as CoreMultipart;
            return instance;
        }

        /// <summary>
        /// Unlike the symbol wrappers, this type's constructor takes only a handle and no instance
        /// id.
        /// </summary>
        internal static CoreMultipart? PrivateCreateFromHandleInternal_CoreMultipart(IntPtr handle)
        {
            return new CoreMultipart(handle);
        }

        public unsafe CoreImmutablePartCollection Parts
        {
            get
            {
                IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Multipart_getParts", Handle);
                IntPtr ___retVal = CoreRT_Multipart_getParts((IntPtr)this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, ___retVal, errorHandle);
                // The part-collection handle is wrapped before CheckError runs.
                CoreImmutablePartCollection __retVal = CoreImmutablePartCollection.PrivateCreateFromHandle(___retVal);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __retVal;
            }
        }
        /// <summary>
        /// Returns info on the multipart. This includes the size of the multipart, the total number of points
        /// contained, a hashcode of the multipart, and the geometry flags of the multipart.
        /// </summary>
        internal unsafe void Info(out Int64 outSize, out Int64 outTotalPointCount, out Int64 outHash, out CoreGeometryFlags outGeometryFlags)
		{
			// The outputs start at zero or default before the native call writes them.
			outSize = 0;
			outTotalPointCount = 0;
			outHash = 0;
			outGeometryFlags = default(CoreGeometryFlags);
			IntPtr errorHandle;
			long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Multipart_info", Handle);
            CoreRT_Multipart_info((IntPtr)this, out outSize, out outTotalPointCount, out outHash, out outGeometryFlags, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
		}

    }

}
