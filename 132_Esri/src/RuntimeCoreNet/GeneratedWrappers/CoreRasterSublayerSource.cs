/*
 * Wraps a native raster sublayer source, which is created from a workspace id and a data source
 * name and then exposes those two strings plus a replaceable list of output fields. The public
 * constructor and each accessor make one call into the native library, bracketed by InteropTrace
 * begin and end entries. The native side reports failure through an error handle that starts as
 * IntPtr.Zero and is handed to Interop.CheckError once the call and its bookkeeping are done. The
 * class declares no destroy override of its own, so releasing the native object is left to its
 * base type.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Represents the source data for a RasterSublayer.
    /// </summary>
    ///
    /// <remarks>
    /// <para>
    /// RasterSublayerSource contains information that identifies a specific raster sublayer.
    /// </para>
    ///
    /// </remarks>
    ///
    /// <since>100.7.0</since>
    internal sealed partial class CoreRasterSublayerSource : CoreSublayerSource
    {
        /// <summary>
        /// Each import takes the native object handle and a pointer through which the native side
        /// writes an error handle; a value still at IntPtr.Zero afterwards is treated as no error.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial CoreInteropString CoreRT_RasterSublayerSource_getDataSourceName(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial IntPtr CoreRT_RasterSublayerSource_getFields(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial CoreInteropString CoreRT_RasterSublayerSource_getWorkspaceId(IntPtr thisHandle, IntPtr* outErrorHandle);

        [LibraryImport(Interop.Dll)]
        private static unsafe partial void CoreRT_RasterSublayerSource_setFields(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);
        /// <summary>
        /// Both strings are marshalled as UTF-8, and no instance handle is passed because this call
        /// is what produces the handle.
        /// </summary>
        [LibraryImport(Interop.Dll)]
        private static unsafe partial nint CoreRT_RasterSublayerSource_createWithIdAndName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string workspaceId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string dataSourceName, nint* outErrorHandle);


        /// <summary>
        /// Only stores the handle and makes no native call, so it serves both for wrapping an
        /// existing handle and as the empty first stage of the public constructor.
        /// </summary>
        private CoreRasterSublayerSource(IntPtr handle) : base(handle)
        {
        }

        internal static CoreRasterSublayerSource? PrivateCreateFromHandle(IntPtr handle)
        {
            CoreRasterSublayerSource? newObject = null;
            // A zero handle yields null rather than a wrapper around nothing.
            if (handle != IntPtr.Zero)
            {
                newObject = new CoreRasterSublayerSource(handle);
            }
            return newObject;
        }

        // This overload is necessary to prevent ambiguity with other methods that have Handle as the first one of their parameters
        internal static CoreRasterSublayerSource PrivateCreateFromHandleInternal_CoreRasterSublayerSource(IntPtr handle)
        {
            // Unlike PrivateCreateFromHandle, this wraps the handle even when it is IntPtr.Zero.
            return new CoreRasterSublayerSource(handle);
        }

        /// <summary>
        /// Starts from a zero handle through the private constructor, then fills it with whatever
        /// the native create call returns.
        /// </summary>
        public unsafe CoreRasterSublayerSource(String workspaceId, String dataSourceName)
            : this(IntPtr.Zero)
        {
            IntPtr _outErrorHandleData = IntPtr.Zero;
            // The trace begins with IntPtr.Zero because no instance handle exists yet.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterSublayerSource_createWithIdAndName", IntPtr.Zero);
            var newHandle = CoreRT_RasterSublayerSource_createWithIdAndName(Interop.PassStringToCore(workspaceId), Interop.PassStringToCore(dataSourceName), &_outErrorHandleData);
            InteropTrace.Log.EndNativeCall(callId, newHandle, _outErrorHandleData);
            // The returned handle is stored before the error test, so on failure Dispose acts on
            // this object holding whatever the native call gave back.
            SetHandle(newHandle);
            if (_outErrorHandleData != IntPtr.Zero)
            {
                Dispose();
            }
            // Runs last, after the handle has been stored and, on error, disposed.
            Interop.CheckError(_outErrorHandleData);
        }

        /// <summary>
        /// Gets the data source name.
        /// </summary>
        /// <since>100.7.0</since>
        public unsafe String DataSourceName
        {
            get
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterSublayerSource_getDataSourceName", this.Handle);
                // The native string is converted to a managed String inside the call; the end
                // trace gets IntPtr.Zero because no object handle comes back.
                String __returnData = Interop.ConvertString(CoreRT_RasterSublayerSource_getDataSourceName(this, &_outErrorHandleData));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                // Keeps this wrapper reachable until the native call has returned, so the
                // collector cannot reclaim it and run any cleanup while its handle is still in
                // use.
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
                return __returnData;
            }
        }

        /// <summary>
        /// Gets or sets the output fields for the sublayer.
        /// </summary>
        ///
        /// <since>100.7.0</since>
        internal unsafe CoreVector Fields
        {
            get
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterSublayerSource_getFields", this.Handle);
                IntPtr _retData = CoreRT_RasterSublayerSource_getFields(this, &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, _retData, _outErrorHandleData);
                // A zero handle from the native side becomes null through PrivateCreateFromHandle.
                CoreVector? __returnData = CoreVector.PrivateCreateFromHandle(_retData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
                return __returnData;
            }

            set
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterSublayerSource_setFields", this.Handle);
                CoreRT_RasterSublayerSource_setFields(this, value, &_outErrorHandleData);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                // The vector passed in must also stay reachable until the native setter has read
                // its handle.
                GC.KeepAlive(value);
                Interop.CheckError(_outErrorHandleData);
            }
        }

        /// <summary>
        /// Gets the workspace ID.
        /// </summary>
        /// <since>100.7.0</since>
        public unsafe String WorkspaceId
        {
            get
            {
                IntPtr _outErrorHandleData = IntPtr.Zero;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RasterSublayerSource_getWorkspaceId", this.Handle);
                String __returnData = Interop.ConvertString(CoreRT_RasterSublayerSource_getWorkspaceId(this, &_outErrorHandleData));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, _outErrorHandleData);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorHandleData);
                return __returnData;
            }
        }
    }
}
