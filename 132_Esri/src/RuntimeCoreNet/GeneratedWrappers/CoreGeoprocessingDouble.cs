/*
 * Wraps a native double geoprocessing parameter, which can be created empty or with a starting
 * value and whose value can be read and written. A double is blittable, so it passes to and from
 * native code unchanged, with none of the conversion the boolean wrapper needs. Each call opens
 * and closes a trace entry, keeps the wrapper alive across the native call, and then passes the
 * error handle to Interop.CheckError. The constructors attach the new native handle with SetHandle
 * and dispose the wrapper if creation reported an error.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    // GeoprocessingDouble
    internal sealed partial class CoreGeoprocessingDouble : CoreGeoprocessingParameter {
        // Dll imports for constructors/destructors
        // Dll imports for methods
        // Dll imports to marshal inputs and outputs via pointers
        // Dll import for property getters
        // Dll import for property setters
        #region Native library imports

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial global::System.IntPtr CoreRT_GeoprocessingDouble_create(global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial global::System.IntPtr CoreRT_GeoprocessingDouble_createWithValue(double value, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial double CoreRT_GeoprocessingDouble_getValue(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial void CoreRT_GeoprocessingDouble_setValue(global::System.IntPtr thisHandle, double value, global::System.IntPtr* outErrorHandle);

        #endregion Native library imports

        #region Constructors/destructors

        /// <summary>
        /// Only stores the handle through the base; it makes no native call itself.
        /// </summary>
        private CoreGeoprocessingDouble(global::System.IntPtr handle) : base(handle)
        {
            #region Derived constructor user code

            #endregion Derived constructor user code
        }

        /// <summary>
        /// Returns null for a zero handle and otherwise always builds a new wrapper, with no lookup
        /// of an existing one.
        /// </summary>
        internal static new CoreGeoprocessingDouble PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreGeoprocessingDouble result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreGeoprocessingDouble(handle);
            }

            return result;
            #region Derived constructor factory user code

            #endregion Derived constructor factory user code
        }
        /// <summary>
        /// Skips the zero check, so it constructs a wrapper even for a zero handle.
        /// </summary>
        internal static new CoreGeoprocessingDouble PrivateCreateFromHandleInternal_CoreGeoprocessingDouble(global::System.IntPtr handle)
        {
            return new CoreGeoprocessingDouble(handle);
        }
        /// <summary>
        /// Chains to the private constructor with IntPtr.Zero, so the native object is created only
        /// after the managed base exists.
        /// </summary>
        public unsafe CoreGeoprocessingDouble() : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr errorHandle;
            // No native instance exists yet, so IntPtr.Zero is traced in place of a handle.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDouble_create", global::System.IntPtr.Zero);
            global::System.IntPtr __PtrRetVal = CoreRT_GeoprocessingDouble_create(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
            // The handle is attached before the error test so that the Dispose below acts on it.
            SetHandle(__PtrRetVal);
            if (errorHandle != global::System.IntPtr.Zero)
            {
                // Disposes the half-built wrapper before Interop.CheckError sees the error.
                Dispose();
            }
            Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
        }
        public unsafe CoreGeoprocessingDouble(double value) : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDouble_createWithValue", global::System.IntPtr.Zero);
            // The double is passed as-is; for example, 2.5 reaches native code as 2.5, with no
            // mapping step.
            global::System.IntPtr __PtrRetVal = CoreRT_GeoprocessingDouble_createWithValue(value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
            SetHandle(__PtrRetVal);
            if (errorHandle != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
        }

        #endregion Constructors/destructors

        #region Methods

        #endregion Methods

        #region Properties

        #region Properties with Getters and Setters

        public unsafe double Value {
            get
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDouble_getValue", Handle);
                // The native double is returned directly as the result, with no conversion.
                double result = CoreRT_GeoprocessingDouble_getValue((global::System.IntPtr)this, &errorHandle);
                // A double result has no handle, so IntPtr.Zero is traced as the return value.
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
            // Invoke a wrapper method via DllImport, passing value to non-marshaled PODs
            set
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDouble_setValue", Handle);
                // Sends the new value unchanged, in the same way the constructor does.
                CoreRT_GeoprocessingDouble_setValue((global::System.IntPtr)this, value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native setter has returned.
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
            }
        }
        #endregion Properties with Getters and Setters

        #endregion Properties
    }
}
