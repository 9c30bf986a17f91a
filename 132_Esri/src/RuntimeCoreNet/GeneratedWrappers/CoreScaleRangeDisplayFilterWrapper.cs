/*
 * Wraps a native display filter defined by a name, a where clause and a minimum and maximum scale.
 * The constructor creates the native object and, once creation has succeeded, registers the
 * wrapper. PrivateCreateFromHandle reads the native instance id and first asks FromReferenceTable
 * for an existing wrapper, building a new one only if none of this type comes back. MaxScale and
 * MinScale are plain double getters and setters forwarded through the handle, each following the
 * trace, KeepAlive and CheckError sequence used across these wrappers.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// A display filter defined by a scale range.
    /// </summary>
    internal sealed partial class CoreScaleRangeDisplayFilter : CoreDisplayFilter
    {
        /// <summary>
        /// Scales cross as plain doubles, so these calls need no marshaling beyond the handle and
        /// error pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ScaleRangeDisplayFilter_getMaxScale(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe double CoreRT_ScaleRangeDisplayFilter_getMinScale(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// The setters pass the value straight through. This wrapper does no check that the minimum
        /// stays at or below the maximum.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ScaleRangeDisplayFilter_setMaxScale(global::System.IntPtr thisHandle, double value, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ScaleRangeDisplayFilter_setMinScale(global::System.IntPtr thisHandle, double value, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// The entry point is bound under a C# name that differs from the export name, so the
        /// constructor logs the export name as a string literal.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ScaleRangeDisplayFilter_createWithScaleRange", ExactSpelling = true)]
        internal static extern unsafe global::System.IntPtr ScaleRangeDisplayFilterCreateNative([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __whereClause_native, double __minScale_native, double __maxScale_native, global::System.IntPtr* __outErrorHandle_native);

        // Constructors and factory methods
        private CoreScaleRangeDisplayFilter(global::System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Used by the factory methods, which already know the instance id and pass it to the base.
        /// </summary>
        private CoreScaleRangeDisplayFilter(global::System.IntPtr handle, long instanceId) : base(handle, instanceId)
        {
        }

        /// <summary>
        /// Returns null for a zero handle. Otherwise it tries to reuse a wrapper from the reference
        /// table before creating one.
        /// </summary>
        internal static CoreScaleRangeDisplayFilter? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreScaleRangeDisplayFilter? result = null;

            if (handle != global::System.IntPtr.Zero)
            {
                // The id read from the native object is the key for the table lookup and is also
                // given to any new wrapper.
                var instanceId = GetCoreInstanceId(handle);
                // If the table returns nothing, or an object of another type, the as cast yields
                // null and a new wrapper is built with the same id.
                result = FromReferenceTable(handle, instanceId) as CoreScaleRangeDisplayFilter ?? new CoreScaleRangeDisplayFilter(handle, instanceId);
            }

            return result;
        }

        /// <summary>
        /// Bypasses both the zero check and the table lookup, always producing a new wrapper.
        /// </summary>
        internal static CoreScaleRangeDisplayFilter PrivateCreateFromHandleInternal_CoreScaleRangeDisplayFilter(global::System.IntPtr handle, long instanceId)
        {
            return new CoreScaleRangeDisplayFilter(handle, instanceId);
        }

        // Constructor matching CoreScaleRangeDisplayFilter.ctor
        public unsafe CoreScaleRangeDisplayFilter(string? name, string? whereClause, double minScale, double maxScale) : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr returnOf__Handle_native = default;
            // The literal matches the export name, because nameof on the import would give
            // ScaleRangeDisplayFilterCreateNative instead.
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ScaleRangeDisplayFilter_createWithScaleRange", global::System.IntPtr.Zero);
            global::System.IntPtr __out__errorInfo_native;
            // Only strings and doubles are passed and no managed wrapper is involved, so no
            // GC.KeepAlive follows this call.
            returnOf__Handle_native = ScaleRangeDisplayFilterCreateNative(RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(name), RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(whereClause), minScale, maxScale, &__out__errorInfo_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, returnOf__Handle_native, __out__errorInfo_native);
            // The handle is stored before the error check so the Dispose below can release it.
            SetHandle(returnOf__Handle_native);

            // Check for error info return
            if (__out__errorInfo_native != global::System.IntPtr.Zero)
            {
                // Clean up this object, and throw any errors returned
                Dispose();
                // If CheckError throws, as the comment above expects, RegisterInstance below is
                // never reached, so a failed object is not registered.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__out__errorInfo_native, true);
            }

            // Registration follows a successful create, which lets later PrivateCreateFromHandle
            // calls for this handle find this wrapper.
            RegisterInstance(returnOf__Handle_native);
        }

        //
        // Property MaxScale
        //
        // Specifies the maximum scale for the CoreScaleRangeDisplayFilter.
        //

        public unsafe double MaxScale
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ScaleRangeDisplayFilter_getMaxScale), Handle);
                // The double comes back directly as the return value. The trace records
                // IntPtr.Zero as the result because it is not a handle.
                double returnOf__this_native = CoreRT_ScaleRangeDisplayFilter_getMaxScale(Handle, &__out__errorInfo_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }

            set
            {
                global::System.IntPtr __out__errorInfo_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ScaleRangeDisplayFilter_setMaxScale), Handle);
                // Any value is forwarded as is. A rejected value shows only through the error
                // pointer passed to CheckError.
                CoreRT_ScaleRangeDisplayFilter_setMaxScale(Handle, value, &__out__errorInfo_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__out__errorInfo_native, true);
            }
        }

        //
        // Property MinScale
        //
        // Specifies the minimum scale for the CoreScaleRangeDisplayFilter.
        //

        public unsafe double MinScale
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ScaleRangeDisplayFilter_getMinScale), Handle);
                // Read the same way as MaxScale, as a double returned directly.
                double returnOf__this_native = CoreRT_ScaleRangeDisplayFilter_getMinScale(Handle, &__out__errorInfo_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }

            set
            {
                global::System.IntPtr __out__errorInfo_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ScaleRangeDisplayFilter_setMinScale), Handle);
                // Forwarded unchecked like MaxScale. Ordering against MaxScale is not enforced in
                // this wrapper.
                CoreRT_ScaleRangeDisplayFilter_setMinScale(Handle, value, &__out__errorInfo_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__out__errorInfo_native, true);
            }
        }
    }
}
