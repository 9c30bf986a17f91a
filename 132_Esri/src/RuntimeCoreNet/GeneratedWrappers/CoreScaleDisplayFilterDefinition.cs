/*
 * Wraps a native scale display filter definition that holds a CoreVector of filters. The
 * constructor creates the native object from a vector and attaches the returned handle. The
 * Filters property reads or replaces that vector through the same handle. Each call opens and
 * closes a trace entry, keeps the managed arguments reachable, and then passes the error pointer
 * to CheckError. Unlike CoreScaleRangeDisplayFilter, wrapping a handle always creates a fresh
 * managed object, with no lookup of an existing instance.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Defines filter expressions for various scale ranges.
    /// </summary>
    internal sealed class CoreScaleDisplayFilterDefinition : CoreDisplayFilterDefinition
    {
        /// <summary>
        /// filters is declared as an IntPtr, so the CoreVector argument is converted to its native
        /// pointer when passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe global::System.IntPtr CoreRT_ScaleDisplayFilterDefinition_createWithFilters(global::System.IntPtr filters, global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// The getter and setter exchange the filter vector as a native pointer. Wrapping it
        /// happens in the Filters property.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe global::System.IntPtr CoreRT_ScaleDisplayFilterDefinition_getFilters(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ScaleDisplayFilterDefinition_setFilters(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);
        // Constructors and factory methods
        private CoreScaleDisplayFilterDefinition(global::System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Returns null for a zero handle and a new wrapper otherwise. Repeated calls with one
        /// pointer give separate managed objects.
        /// </summary>
        internal static CoreScaleDisplayFilterDefinition? PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreScaleDisplayFilterDefinition? result = null;

            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreScaleDisplayFilterDefinition(handle);
            }

            return result;
        }

        /// <summary>
        /// Skips the zero check and always wraps the handle, even zero.
        /// </summary>
        internal static CoreScaleDisplayFilterDefinition PrivateCreateFromHandleInternal_CoreScaleDisplayFilterDefinition(global::System.IntPtr handle)
        {
            return new CoreScaleDisplayFilterDefinition(handle);
        }

        // Constructor matching CoreScaleDisplayFilterDefinition.ctor
        public unsafe CoreScaleDisplayFilterDefinition(CoreVector filters) : this(global::System.IntPtr.Zero)
        {
            // The handle starts as zero via this(IntPtr.Zero) and is set only once the native
            // create returns.
            global::System.IntPtr returnOf__Handle_native = default;
            long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ScaleDisplayFilterDefinition_createWithFilters), global::System.IntPtr.Zero);
            global::System.IntPtr __out__errorInfo_native;
            returnOf__Handle_native = CoreRT_ScaleDisplayFilterDefinition_createWithFilters(filters, &__out__errorInfo_native);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, returnOf__Handle_native, __out__errorInfo_native);
            // Keeps filters reachable until the native create has returned, so its native vector
            // cannot be released during the call.
            global::System.GC.KeepAlive(filters);
            // Stored before the error check so the Dispose below can release a handle the native
            // side may have returned alongside an error.
            SetHandle(returnOf__Handle_native);

            // Check for error info return
            if (__out__errorInfo_native != global::System.IntPtr.Zero)
            {
                // Clean up this object, and throw any errors returned
                Dispose();
                // Reached only after Dispose, so the object is already torn down when the error is
                // raised.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__out__errorInfo_native, true);
            }
        }

        //
        // Property Filters
        //
        // Specifies an array of filter scales.
        //

        public unsafe CoreVector Filters
        {
            get
            {
                global::System.IntPtr __out__errorInfo_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ScaleDisplayFilterDefinition_getFilters), Handle);
                global::System.IntPtr returnOf__Handle_native = CoreRT_ScaleDisplayFilterDefinition_getFilters(Handle, &__out__errorInfo_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, returnOf__Handle_native, __out__errorInfo_native);
                // The null-forgiving operator adds no check. The vector wrapper is built before
                // the error pointer is checked.
                CoreVector returnOf__this_native = CoreVector.PrivateCreateFromHandle(returnOf__Handle_native)!;
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__out__errorInfo_native, true);
                return returnOf__this_native;
            }

            set
            {
                global::System.IntPtr __out__errorInfo_native;
                long callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall(nameof(CoreRT_ScaleDisplayFilterDefinition_setFilters), Handle);
                // The CoreVector value is converted to its native pointer for the call.
                CoreRT_ScaleDisplayFilterDefinition_setFilters(Handle, value, &__out__errorInfo_native);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __out__errorInfo_native);
                global::System.GC.KeepAlive(this);
                // Keeps the new vector reachable until the native setter has returned.
                global::System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__out__errorInfo_native, true);
            }
        }
    }
}
