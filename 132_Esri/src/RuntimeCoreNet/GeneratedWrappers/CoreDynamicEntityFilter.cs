/*
 * Wraps a native dynamic entity filter object so managed code can create one and read or replace
 * its geometry, output spatial reference and where clause. Each accessor follows the same
 * sequence: log the start of the native call through InteropTrace, call the exported function with
 * this wrapper's handle, and log the end. It then keeps the wrapper (and any wrapper argument)
 * reachable and hands the native error handle to Interop.CheckError. Instances either come from
 * the public constructor, which asks the native library to allocate a filter, or from the static
 * factories, which wrap a handle obtained from another native call.
 */
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// <para>Include only observations that intersect/contain the specified geometry or satisfy the attribute criteria.</para>
    /// <para>Dynamic entity filters provide the means to specify a filter, based on attributes or geometry, for the entities included in a dynamic entity layer (DynamicEntityLayer). The specified criteria limit the entity rows that are displayed in the dynamic entity layer to the entities that satisfy the filter.</para>
    /// </summary>
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal sealed class CoreDynamicEntityFilter : CoreWrapperBase
    {
        /// <summary>
        /// Every entry point below reports errors through a trailing out handle. Callers pass
        /// `this` for the handle parameter, which compiles only because the wrapper converts
        /// implicitly to its native pointer.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern System.IntPtr CoreRT_DynamicEntityFilter_create(out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_DynamicEntityFilter_destroy(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern System.IntPtr CoreRT_DynamicEntityFilter_getGeometry(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern System.IntPtr CoreRT_DynamicEntityFilter_getOutSpatialReference(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern CoreInteropString CoreRT_DynamicEntityFilter_getWhereClause(System.IntPtr thisHandle, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_DynamicEntityFilter_setGeometry(System.IntPtr thisHandle, System.IntPtr value, out System.IntPtr outErrorHandle);

        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_DynamicEntityFilter_setOutSpatialReference(System.IntPtr thisHandle, System.IntPtr value, out System.IntPtr outErrorHandle);

        /// <summary>
        /// The where clause crosses the boundary as the byte array built by
        /// Interop.PassStringToCore, marshaled as a pointer to its first element.
        /// </summary>
        [DllImport("RuntimeCoreNet200_0.dll")]
        private static extern void CoreRT_DynamicEntityFilter_setWhereClause(System.IntPtr thisHandle, [In] [Out] [MarshalAs(UnmanagedType.LPArray)] byte[] value, out System.IntPtr outErrorHandle);

        private CoreDynamicEntityFilter(System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// The base class calls this to free the native filter. The error handle goes back to that
        /// caller unchecked, and HandleDestroyed is logged only after the native destroy returns.
        /// </summary>
        protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityFilter_destroy", Handle);
            CoreRT_DynamicEntityFilter_destroy(this, out errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }

        /// <summary>
        /// This wrapper registers no native callbacks, so there is nothing extra to release here.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Maps a zero handle to null. For example, a native call that yields IntPtr.Zero produces
        /// null here rather than a wrapper that points nowhere.
        /// </summary>
        internal static CoreDynamicEntityFilter PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreDynamicEntityFilter returnObject = null;
            if (handle != System.IntPtr.Zero)
            {
                returnObject = new CoreDynamicEntityFilter(handle);
            }
            return returnObject;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the zero check, so IntPtr.Zero still yields a
        /// new wrapper.
        /// </summary>
        internal static CoreDynamicEntityFilter PrivateCreateFromHandleInternal_CoreDynamicEntityFilter(System.IntPtr handle)
        {
            return new CoreDynamicEntityFilter(handle);
        }

        /// <summary>
        /// Chains to the private constructor with a zero handle, then asks the native library to
        /// allocate the filter.
        /// </summary>
        public CoreDynamicEntityFilter()
            : this(System.IntPtr.Zero)
        {
            System.IntPtr handle;
            System.IntPtr outError;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityFilter_create", System.IntPtr.Zero);
            handle = CoreRT_DynamicEntityFilter_create(out outError);
            InteropTrace.Log.EndNativeCall(callId, handle, outError);
            // The handle is stored before the error check so that, when creation reports an error,
            // Dispose can act on whatever the native side returned before Interop.CheckError sees
            // the error.
            SetHandle(handle);
            if (outError != System.IntPtr.Zero) { Dispose(); }
            Interop.CheckError(outError);
        }

        /// <summary>
        /// <para>Filter applied on entities before draw. If a spatial reference is not specified, the geometry is assumed to be in the spatial reference of the map. The filter is applied on the entity geometry.</para>
        /// </summary>
        public CoreGeometry Geometry
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityFilter_getGeometry", this.Handle);
                System.IntPtr resultGetAsHandle = CoreRT_DynamicEntityFilter_getGeometry(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, resultGetAsHandle, outError);
                // The native result is a raw handle, and CoreGeometry.PrivateCreateFromHandle
                // builds the managed wrapper returned to the caller.
                CoreGeometry result = CoreGeometry.PrivateCreateFromHandle(resultGetAsHandle);
                // Placed after the native call so the garbage collector cannot treat this wrapper
                // as unreachable while the native function is still using its handle.
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityFilter_setGeometry", this.Handle);
                CoreRT_DynamicEntityFilter_setGeometry(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                // The geometry argument is kept alive too, because once it is converted to a
                // pointer nothing else in this setter references its managed wrapper.
                System.GC.KeepAlive(value);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// <para>The spatial reference for the filter.</para>
        /// </summary>
        public CoreSpatialReference OutSpatialReference
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityFilter_getOutSpatialReference", this.Handle);
                System.IntPtr resultGetAsHandle = CoreRT_DynamicEntityFilter_getOutSpatialReference(this, out outError);
                InteropTrace.Log.EndNativeCall(callId, resultGetAsHandle, outError);
                CoreSpatialReference result = CoreSpatialReference.PrivateCreateFromHandle(resultGetAsHandle);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityFilter_setOutSpatialReference", this.Handle);
                CoreRT_DynamicEntityFilter_setOutSpatialReference(this, value, out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                System.GC.KeepAlive(value);
                Interop.CheckError(outError);
            }
        }

        /// <summary>
        /// <para>A where clause specifying attribute filter criteria.</para>
        /// </summary>
        public string WhereClause
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityFilter_getWhereClause", this.Handle);
                // The native call returns a CoreInteropString that Interop.ConvertString turns
                // into a managed string. The trace records IntPtr.Zero as the result because no
                // handle comes back.
                string result = Interop.ConvertString(CoreRT_DynamicEntityFilter_getWhereClause(this, out outError));
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result;
            }
            set
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DynamicEntityFilter_setWhereClause", this.Handle);
                CoreRT_DynamicEntityFilter_setWhereClause(this, Interop.PassStringToCore(value), out outError);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, outError);
                // Only this wrapper needs KeepAlive here, because the value reaches native code as
                // a byte array, not as a wrapper object.
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
            }
        }
    }
}
