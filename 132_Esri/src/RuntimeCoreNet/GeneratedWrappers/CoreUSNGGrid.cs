/*
 * Wraps a native USNG grid object: the public constructor asks the native library to create one
 * and takes ownership of the returned handle, while the static factories wrap handles obtained
 * elsewhere. LabelUnit reads and writes the grid's label unit directly through native calls. The
 * getter and setter are each bracketed by InteropTrace begin/end logging and followed by
 * Interop.CheckError on the error slot the native call filled in.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.Rasters;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Tasks.NetworkAnalysis;
using Esri.ArcGISRuntime.Data;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreUSNGGrid : CoreGrid
    {

        private CoreUSNGGrid(IntPtr handle) : base(handle) { }

        /// <summary>
        /// Turns a zero handle into null instead of a wrapper, so a native result can be passed
        /// straight through; any other handle gets a new wrapper.
        /// </summary>
        internal static CoreUSNGGrid PrivateCreateFromHandle(IntPtr handle)
        {
            CoreUSNGGrid obj = null;
            if (handle != IntPtr.Zero)
            {
                obj = new CoreUSNGGrid(handle);
            }
            return obj;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this wraps the handle unconditionally, so a zero handle
        /// yields a wrapper holding zero.
        /// </summary>
        internal static CoreUSNGGrid PrivateCreateFromHandleInternal_CoreUSNGGrid(IntPtr handle)
        {
            return new CoreUSNGGrid(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, then stores the native handle once
        /// the create call returns.
        /// </summary>
        public unsafe CoreUSNGGrid() : this(IntPtr.Zero)
        {
            IntPtr handle = default(IntPtr);
            IntPtr errorInfo = default(IntPtr);
            long callId;
            {
                callId = InteropTrace.Log.BeginNativeCall("CoreRT_USNGGrid_create", IntPtr.Zero);
                handle = CoreRT_USNGGrid_create(&errorInfo);
                InteropTrace.Log.EndNativeCall(callId, handle, errorInfo);
            }
            SetHandle(handle);
            // On failure the new wrapper is disposed before CheckError reports the error, so
            // whatever handle the create call returned is released rather than left in a wrapper
            // the caller never receives.
            if (errorInfo != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorInfo);
        }

        public unsafe CoreUSNGGridLabelUnit LabelUnit
        {
            get
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_USNGGrid_getLabelUnit", Handle);
                    CoreUSNGGridLabelUnit result = CoreRT_USNGGrid_getLabelUnit(this, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    // KeepAlive holds the wrapper until the native call has returned, so
                    // finalization cannot release the handle while the call is still using it.
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                    return result;
                }
            }
            set
            {
                IntPtr errorInfo = default(IntPtr);
                long callId;
                {
                    callId = InteropTrace.Log.BeginNativeCall("CoreRT_USNGGrid_setLabelUnit", Handle);
                    // The enum value is passed to the native setter as is; no range check is made
                    // on this side.
                    CoreRT_USNGGrid_setLabelUnit(this, value, &errorInfo);
                    InteropTrace.Log.EndNativeCall(callId, default(IntPtr), errorInfo);
                    GC.KeepAlive(this);
                    Interop.CheckError(errorInfo);
                }
            }
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_USNGGrid_create", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern IntPtr CoreRT_USNGGrid_create(IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_USNGGrid_getLabelUnit", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern CoreUSNGGridLabelUnit CoreRT_USNGGrid_getLabelUnit(IntPtr thisHandle, IntPtr* outErrorHandle);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_USNGGrid_setLabelUnit", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_USNGGrid_setLabelUnit(IntPtr thisHandle, CoreUSNGGridLabelUnit value, IntPtr* outErrorHandle);



    }
}
