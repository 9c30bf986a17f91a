/*
 * Wraps a native boolean geoprocessing parameter, which can be created empty or with an initial
 * value, and reads or writes that value. Booleans cross the native boundary as an sbyte: true is
 * sent as 1 and false as 0, and any nonzero byte read back counts as true. The public constructors
 * first run the private constructor with a zero handle, then create the native object and attach
 * its handle with SetHandle. If the create call reports an error, the new wrapper is disposed
 * before the error reaches Interop.CheckError.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    // GeoprocessingBoolean
    internal sealed partial class CoreGeoprocessingBoolean : CoreGeoprocessingParameter {
        // Dll imports for constructors/destructors
        // Dll imports for methods
        // Dll imports to marshal inputs and outputs via pointers
        // Dll import for property getters
        // Dll import for property setters
        #region Native library imports

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial global::System.IntPtr CoreRT_GeoprocessingBoolean_create(global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// The initial value is passed as an sbyte, not as a managed bool.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial global::System.IntPtr CoreRT_GeoprocessingBoolean_createWithValue(sbyte value, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial sbyte CoreRT_GeoprocessingBoolean_getValue(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial void CoreRT_GeoprocessingBoolean_setValue(global::System.IntPtr thisHandle, sbyte value, global::System.IntPtr* outErrorHandle);

        #endregion Native library imports

        #region Constructors/destructors

        private CoreGeoprocessingBoolean(global::System.IntPtr handle) : base(handle)
        {
            #region Derived constructor user code

            #endregion Derived constructor user code
        }

        /// <summary>
        /// Returns null for a zero handle; otherwise it always builds a new wrapper, with no lookup
        /// of an existing one.
        /// </summary>
        internal static new CoreGeoprocessingBoolean PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreGeoprocessingBoolean result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreGeoprocessingBoolean(handle);
            }

            return result;
            #region Derived constructor factory user code

            #endregion Derived constructor factory user code
        }
        /// <summary>
        /// Skips the zero check, so it constructs a wrapper even for a zero handle.
        /// </summary>
        internal static new CoreGeoprocessingBoolean PrivateCreateFromHandleInternal_CoreGeoprocessingBoolean(global::System.IntPtr handle)
        {
            return new CoreGeoprocessingBoolean(handle);
        }
        /// <summary>
        /// Chains to the private constructor with IntPtr.Zero so the managed base exists before any
        /// native object does. The real handle is attached only after the create call returns.
        /// </summary>
        public unsafe CoreGeoprocessingBoolean() : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr errorHandle;
            // No native instance exists yet, so IntPtr.Zero is traced in place of a handle.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingBoolean_create", global::System.IntPtr.Zero);
            global::System.IntPtr __PtrRetVal = CoreRT_GeoprocessingBoolean_create(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
            // SetHandle runs before the error test, so the Dispose below acts on whatever handle
            // the create call returned.
            SetHandle(__PtrRetVal);
            if (errorHandle != global::System.IntPtr.Zero)
            {
                // Disposes the half-built wrapper before Interop.CheckError sees the error.
                Dispose();
            }
            Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
        }
        public unsafe CoreGeoprocessingBoolean(global::System.Boolean value) : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingBoolean_createWithValue", global::System.IntPtr.Zero);
            // Maps the managed bool to the native byte: true becomes 1 and false becomes 0.
            global::System.IntPtr __PtrRetVal = CoreRT_GeoprocessingBoolean_createWithValue((sbyte)(value ? 1 : 0), &errorHandle);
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

        public unsafe global::System.Boolean Value {
            get
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingBoolean_getValue", Handle);
                // Compares with zero rather than with 1, so any nonzero byte, for example 2, reads
                // as true.
                global::System.Boolean result = CoreRT_GeoprocessingBoolean_getValue((global::System.IntPtr)this, &errorHandle) != 0;
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native getter has returned.
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
            // Invoke a wrapper method via DllImport, passing value to non-marshaled PODs
            set
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingBoolean_setValue", Handle);
                // Uses the same mapping as the constructor, so setting false sends 0.
                CoreRT_GeoprocessingBoolean_setValue((global::System.IntPtr)this, (sbyte)(value ? 1 : 0), &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
            }
        }
        #endregion Properties with Getters and Setters

        #endregion Properties
    }
}
