/*
 * Wraps a native latitude-longitude grid object in a managed class: the public constructor creates
 * it through a native create call, and a property reads and writes its label format. Each native
 * call is bracketed by trace begin and end logging and returns an out error handle, which is
 * passed to Interop.CheckError afterwards. Wrappers for existing native objects come from the two
 * handle factories.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed unsafe class CoreLatitudeLongitudeGrid : CoreGrid
    {
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern IntPtr CoreRT_LatitudeLongitudeGrid_create(out IntPtr outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern CoreLatitudeLongitudeGridLabelFormat CoreRT_LatitudeLongitudeGrid_getLabelFormat(IntPtr thisHandle, out IntPtr outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern void CoreRT_LatitudeLongitudeGrid_setLabelFormat(IntPtr thisHandle, CoreLatitudeLongitudeGridLabelFormat value, out IntPtr outErrorHandle);

        private CoreLatitudeLongitudeGrid(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Maps a zero handle to null instead of wrapping it. The internal variant below wraps any
        /// handle without this check.
        /// </summary>
        internal static CoreLatitudeLongitudeGrid PrivateCreateFromHandle(IntPtr handle)
        {
            CoreLatitudeLongitudeGrid? obj = null;
            if (handle != IntPtr.Zero)
            {
                obj = new CoreLatitudeLongitudeGrid(handle);
            }
            return obj;
        }

        internal static CoreLatitudeLongitudeGrid PrivateCreateFromHandleInternal_CoreLatitudeLongitudeGrid(IntPtr handle)
        {
            return new CoreLatitudeLongitudeGrid(handle);
        }

        /// <summary>
        /// Chains with a zero handle, then assigns the real handle only after the native create
        /// call returns.
        /// </summary>
        public CoreLatitudeLongitudeGrid() : this(IntPtr.Zero)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LatitudeLongitudeGrid_create", IntPtr.Zero);
            IntPtr _retval = CoreRT_LatitudeLongitudeGrid_create(out IntPtr outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, _retval, outErrorHandle);
            SetHandle(_retval);
            // If the native side reported an error, the wrapper is disposed before CheckError
            // reports that error.
            if (outErrorHandle != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(outErrorHandle, true, default(GCHandle));
        }

        public CoreLatitudeLongitudeGridLabelFormat LabelFormat
        {
            get
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LatitudeLongitudeGrid_getLabelFormat", Handle);
                // Casting through CoreWrapperBase uses the base class conversion to get the native
                // handle for this object.
                CoreLatitudeLongitudeGridLabelFormat result = CoreRT_LatitudeLongitudeGrid_getLabelFormat((IntPtr)(CoreWrapperBase)this, out IntPtr outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                // Keeps this wrapper reachable until the native call has finished, so the garbage
                // collector cannot reclaim it mid-call.
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true, default(GCHandle));
                return result;
            }
            set
            {
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LatitudeLongitudeGrid_setLabelFormat", Handle);
                CoreRT_LatitudeLongitudeGrid_setLabelFormat((IntPtr)(CoreWrapperBase)this, value, out IntPtr outErrorHandle);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, outErrorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(outErrorHandle, true, default(GCHandle));
            }
        }
    }
}
