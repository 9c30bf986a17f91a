/*
 * Wraps a native date geoprocessing parameter whose value is a CoreDateTime wrapper. Dates cross
 * the boundary as native handles: constructing with a value or setting it passes the
 * CoreDateTime's handle, and reading wraps the returned handle through CoreDateTime's own factory.
 * Every call that hands a CoreDateTime to native code keeps that object reachable with
 * GC.KeepAlive until the call returns, just as it does for this wrapper. Constructors follow the
 * order create, SetHandle, then dispose on error, before Interop.CheckError.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    // GeoprocessingDate
    internal sealed partial class CoreGeoprocessingDate : CoreGeoprocessingParameter {
        // Dll imports for constructors/destructors
        // Dll imports for methods
        // Dll imports to marshal inputs and outputs via pointers
        // Dll import for property getters
        // Dll import for property setters
        #region Native library imports

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial global::System.IntPtr CoreRT_GeoprocessingDate_create(global::System.IntPtr* outErrorHandle);
        /// <summary>
        /// The value argument is the native handle of a CoreDateTime, not a date value.
        /// </summary>
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial global::System.IntPtr CoreRT_GeoprocessingDate_createWithValue(global::System.IntPtr value, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial global::System.IntPtr CoreRT_GeoprocessingDate_getValue(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial void CoreRT_GeoprocessingDate_setValue(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

        #endregion Native library imports

        #region Constructors/destructors

        private CoreGeoprocessingDate(global::System.IntPtr handle) : base(handle)
        {
            #region Derived constructor user code

            #endregion Derived constructor user code
        }

        /// <summary>
        /// Returns null for a zero handle and otherwise always builds a new wrapper.
        /// </summary>
        internal static new CoreGeoprocessingDate PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreGeoprocessingDate result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreGeoprocessingDate(handle);
            }

            return result;
            #region Derived constructor factory user code

            #endregion Derived constructor factory user code
        }
        /// <summary>
        /// Skips the zero check and always constructs a wrapper.
        /// </summary>
        internal static new CoreGeoprocessingDate PrivateCreateFromHandleInternal_CoreGeoprocessingDate(global::System.IntPtr handle)
        {
            return new CoreGeoprocessingDate(handle);
        }
        /// <summary>
        /// Starts from a zero handle, creates the native object, and attaches its handle with
        /// SetHandle.
        /// </summary>
        public unsafe CoreGeoprocessingDate() : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDate_create", global::System.IntPtr.Zero);
            global::System.IntPtr __PtrRetVal = CoreRT_GeoprocessingDate_create(&errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
            // SetHandle runs before the error test, so the Dispose below acts on the returned
            // handle.
            SetHandle(__PtrRetVal);
            if (errorHandle != global::System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
        }
        /// <summary>
        /// Builds the parameter from an existing CoreDateTime wrapper by passing its native handle.
        /// </summary>
        public unsafe CoreGeoprocessingDate(global::RuntimeCoreNet.GeneratedWrappers.CoreDateTime value) : this(global::System.IntPtr.Zero)
        {
            global::System.IntPtr errorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDate_createWithValue", global::System.IntPtr.Zero);
            // The CoreDateTime is converted to its native handle through its IntPtr conversion.
            global::System.IntPtr __PtrRetVal = CoreRT_GeoprocessingDate_createWithValue((global::System.IntPtr)value, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
            // Keeps the argument reachable until after the native call, so the collector cannot
            // reclaim it while native code still holds its handle.
            global::System.GC.KeepAlive(value);
            SetHandle(__PtrRetVal);
            if (errorHandle != global::System.IntPtr.Zero)
            {
                // Disposes the half-built wrapper before the error is handed to
                // Interop.CheckError.
                Dispose();
            }
            Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
        }

        #endregion Constructors/destructors

        #region Methods

        #endregion Methods

        #region Properties

        #region Properties with Getters and Setters

        // Invoke a wrapper method via DllImport to get a CoreWrapperBase. Convert it to a native pointer and back to a CoreWrapperBase,
        // which Marshaller methods provide the pointers and where we get a new instance of a wrapper.
        public unsafe CoreDateTime Value {
            get
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDate_getValue", Handle);
                global::System.IntPtr __PtrRetVal = CoreRT_GeoprocessingDate_getValue((global::System.IntPtr)this, &errorHandle);
                // The raw date handle is traced before it is wrapped.
                InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
                // The returned handle becomes a CoreDateTime through its own factory, before the
                // error is checked.
                global::RuntimeCoreNet.GeneratedWrappers.CoreDateTime result = CoreDateTime.PrivateCreateFromHandle(__PtrRetVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
            // Invoke a wrapper method via DllImport, passing a non-POD value on the stack
            set
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoprocessingDate_setValue", Handle);
                // Passes the new date as the CoreDateTime's native handle.
                CoreRT_GeoprocessingDate_setValue((global::System.IntPtr)this, (global::System.IntPtr)value, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                global::System.GC.KeepAlive(this);
                // Both this wrapper and value stay reachable until the native setter returns,
                // because each one is passed only as a raw handle.
                global::System.GC.KeepAlive(value);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
            }
        }
        #endregion Properties with Getters and Setters

        #endregion Properties
    }
}
