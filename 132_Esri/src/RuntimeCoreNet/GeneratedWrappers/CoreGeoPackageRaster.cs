/*
 * Wraps a native GeoPackage raster handle and reads its description and its owning GeoPackage
 * through the native runtime library. Each getter traces the native call, keeps this wrapper alive
 * across that call, converts the result, and only then passes the error handle to
 * Interop.CheckError. Unlike the GeoPackage feature-table wrapper, the factory here does no
 * instance-id lookup, so every nonzero handle it receives gets a new wrapper object.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    // GeoPackageRaster
    internal sealed partial class CoreGeoPackageRaster : CoreRaster {
        // Dll import for property getters
        #region Native library imports

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreInteropString CoreRT_GeoPackageRaster_getDescription(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial global::System.IntPtr CoreRT_GeoPackageRaster_getGeoPackage(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        #endregion Native library imports

        #region Constructors/destructors

        /// <summary>
        /// Only stores the handle through the base; it makes no native call itself.
        /// </summary>
        private CoreGeoPackageRaster(global::System.IntPtr handle) : base(handle)
        {
            #region Derived constructor user code

            #endregion Derived constructor user code
        }

        /// <summary>
        /// Returns null for a zero handle and otherwise always constructs a new wrapper. Because
        /// there is no instance-id lookup, two calls with the same handle give two distinct wrapper
        /// objects.
        /// </summary>
        internal static new CoreGeoPackageRaster PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreGeoPackageRaster result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                result = new CoreGeoPackageRaster(handle);
            }

            return result;
            #region Derived constructor factory user code

            #endregion Derived constructor factory user code
        }
        /// <summary>
        /// Same as PrivateCreateFromHandle but without the zero check, so even a zero handle yields
        /// a wrapper.
        /// </summary>
        internal static new CoreGeoPackageRaster PrivateCreateFromHandleInternal_CoreGeoPackageRaster(global::System.IntPtr handle)
        {
            return new CoreGeoPackageRaster(handle);
        }
        #endregion Constructors/destructors

        #region Methods

        #endregion Methods

        #region Properties

        #region Properties with Getters

        // Invoke a wrapper method via DllImport to get a BSTR. Convert it to a .NET String and return it.
        public unsafe global::System.String Description {
            get
            {
                global::System.IntPtr errorHandle;
                // The call id pairs this trace entry with the EndNativeCall that follows the
                // native call.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackageRaster_getDescription", Handle);
                // The native string result is converted to a managed string by
                // Interop.ConvertString before the error is checked.
                global::System.String result = Interop.ConvertString(CoreRT_GeoPackageRaster_getDescription((global::System.IntPtr)this, &errorHandle)); 
                // A string result carries no handle, so IntPtr.Zero is traced as the return value.
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until the native call has finished with its handle.
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }

        // Invoke a wrapper method via DllImport to get a CoreWrapperBase. Convert it to a native pointer and back to a CoreWrapperBase,
        // which Marshaller methods provide the pointers and where we get a new instance of a wrapper.
        public unsafe CoreGeoPackage GeoPackage {
            get
            {
                global::System.IntPtr errorHandle;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackageRaster_getGeoPackage", Handle);
                global::System.IntPtr __PtrRetVal = CoreRT_GeoPackageRaster_getGeoPackage((global::System.IntPtr)this, &errorHandle);
                // The raw returned pointer is traced before it is wrapped.
                InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
                // Wrapping happens before Interop.CheckError. How a zero pointer is handled is
                // decided by CoreGeoPackage.PrivateCreateFromHandle.
                global::RuntimeCoreNet.GeneratedWrappers.CoreGeoPackage result = CoreGeoPackage.PrivateCreateFromHandle(__PtrRetVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(errorHandle, true, default(global::System.Runtime.InteropServices.GCHandle));
                return result;
            }
        }
        #endregion Properties with Getters

        #endregion Properties
    }
}
