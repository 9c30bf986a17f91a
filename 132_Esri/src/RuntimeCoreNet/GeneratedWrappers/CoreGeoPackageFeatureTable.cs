/*
 * Wraps a native GeoPackage feature table handle and reads its description and its owning
 * GeoPackage by calling into the native runtime library. Each getter follows the same order: it
 * opens a trace entry, makes the native call, closes the trace entry, keeps this wrapper reachable
 * until the call has returned, and only then hands the native error handle to Interop.CheckError.
 * Wrappers come from PrivateCreateFromHandle, which first looks for a wrapper already registered
 * for the same handle and instance id and builds a new one only when none fits.
 */
namespace RuntimeCoreNet.GeneratedWrappers {
    // GeoPackageFeatureTable
    internal sealed partial class CoreGeoPackageFeatureTable : CoreFeatureTable {
        // Dll import for property getters
        #region Native library imports

        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial CoreInteropString CoreRT_GeoPackageFeatureTable_getDescription(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")] private static unsafe partial global::System.IntPtr CoreRT_GeoPackageFeatureTable_getGeoPackage(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        #endregion Native library imports

        #region Constructors/destructors

        /// <summary>
        /// Takes a handle without an instance id; the factories in this class use the two-argument
        /// constructor instead.
        /// </summary>
        private CoreGeoPackageFeatureTable(global::System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Receives the instance id that PrivateCreateFromHandle read from the handle and passes it
        /// to the base together with the handle.
        /// </summary>
        private CoreGeoPackageFeatureTable(global::System.IntPtr handle, long instanceId) : base(handle, instanceId)
        {
            #region Derived constructor user code

            #endregion Derived constructor user code
        }

        /// <summary>
        /// Returns null for a zero handle. Otherwise it reads the instance id from the handle and
        /// asks FromReferenceTable for an existing wrapper. If that lookup gives null or an object
        /// of another type, the as cast yields null and a fresh wrapper is constructed. Repeated
        /// calls for a live handle can therefore return one shared object rather than a new one
        /// each time.
        /// </summary>
        internal static new CoreGeoPackageFeatureTable PrivateCreateFromHandle(global::System.IntPtr handle)
        {
            CoreGeoPackageFeatureTable result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                long instanceId = GetCoreInstanceId(handle);
                result = FromReferenceTable(handle, instanceId) as CoreGeoPackageFeatureTable ?? new CoreGeoPackageFeatureTable(handle, instanceId);
            }

            return result;
            #region Derived constructor factory user code

            #endregion Derived constructor factory user code
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, skips both the zero check and the reference-table
        /// lookup, and always constructs a new wrapper from the given handle and id.
        /// </summary>
        internal static new CoreGeoPackageFeatureTable PrivateCreateFromHandleInternal_CoreGeoPackageFeatureTable(global::System.IntPtr handle, long instanceId)
        {
            return new CoreGeoPackageFeatureTable(handle, instanceId);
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
                // The call id returned here pairs this trace entry with the EndNativeCall below.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackageFeatureTable_getDescription", Handle);
                // Interop.ConvertString turns the native string into a managed string before any
                // error is examined.
                global::System.String result = Interop.ConvertString(CoreRT_GeoPackageFeatureTable_getDescription((global::System.IntPtr)this, &errorHandle)); 
                // A string result has no handle to record, so IntPtr.Zero is traced as the return
                // value.
                InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, errorHandle);
                // Keeps this wrapper reachable until after the native call, so the collector
                // cannot reclaim it while native code is still using its handle.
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
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_GeoPackageFeatureTable_getGeoPackage", Handle);
                global::System.IntPtr __PtrRetVal = CoreRT_GeoPackageFeatureTable_getGeoPackage((global::System.IntPtr)this, &errorHandle);
                // Unlike the string getter, the raw returned pointer is traced here.
                InteropTrace.Log.EndNativeCall(callId, __PtrRetVal, errorHandle);
                // The returned pointer is wrapped before the error check. What a zero pointer
                // becomes is left to CoreGeoPackage.PrivateCreateFromHandle.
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
