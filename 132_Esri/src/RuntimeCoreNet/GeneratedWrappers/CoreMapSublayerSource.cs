/*
 * Wraps a native map sublayer source, built on CoreSublayerSource. A wrapper comes either from an
 * existing handle through the factories or from a sublayer id through the public constructor,
 * which asks the native side to create a new object. It exposes a read-write geodatabase version
 * string and a read-only sublayer id. Every native call is traced, followed by KeepAlive, and
 * error-checked after the trace ends.
 */
#nullable enable
using System;
using System.Runtime.InteropServices;
using _NS_ = RuntimeCoreNet.GeneratedWrappers;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreMapSublayerSource : CoreSublayerSource
    {
        /// <summary>
        /// This export takes no this handle; it creates a new native object for the id and returns
        /// that object's handle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapSublayerSource_createWithId", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_MapSublayerSource_createWithId(long id, IntPtr* outErrorHandle);

        /// <summary>
        /// The string comes back as a CoreInteropString, which the getter turns into a managed
        /// string with Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapSublayerSource_getGeodatabaseVersion", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreInteropString CoreRT_MapSublayerSource_getGeodatabaseVersion(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_MapSublayerSource_getMapSublayerId", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe long CoreRT_MapSublayerSource_getMapSublayerId(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// With no EntryPoint set, the method name itself is used as the export name, and the
        /// string argument is marshalled as UTF-8.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", ExactSpelling = true), LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_MapSublayerSource_setGeodatabaseVersion(nint thisHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string value, nint* outErrorHandle);


        /// <summary>
        /// The private constructor only stores the handle, and the factories and the public
        /// constructor all go through it.
        /// </summary>
        private CoreMapSublayerSource(IntPtr handle) : base(handle)
        { }

        /// <summary>
        /// Gives null for a zero handle and a wrapper otherwise; for example, IntPtr.Zero gives
        /// null.
        /// </summary>
        internal static CoreMapSublayerSource? PrivateCreateFromHandle(IntPtr handle)
        {
            var instance = default(CoreMapSublayerSource);
            if (handle != IntPtr.Zero)
            {
                instance = new CoreMapSublayerSource(handle);
            }
            return instance;
        }

        /// <summary>
        /// This factory has no zero check and always returns a new wrapper.
        /// </summary>
        internal static CoreMapSublayerSource PrivateCreateFromHandleInternal_CoreMapSublayerSource(IntPtr handle)
        {
            return new CoreMapSublayerSource(handle);
        }

        /// <summary>
        /// The constructor chains to this(IntPtr.Zero) so the base is built with no handle, and the
        /// real handle is set once the native create call returns.
        /// </summary>
        public unsafe CoreMapSublayerSource(long id) : this(IntPtr.Zero)
        {
            IntPtr _PInv_CoreRT_createWithId_62 = default(IntPtr), _PInv_CoreRT_handle_1010 = default(IntPtr);
            var _PInv_HANDLE_CoreRT_createWithId_1011 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapSublayerSource_createWithId", IntPtr.Zero);_PInv_CoreRT_createWithId_62 = CoreRT_MapSublayerSource_createWithId(id, &_PInv_CoreRT_handle_1010);
            _NS_.InteropTrace.Log.EndNativeCall(_PInv_HANDLE_CoreRT_createWithId_1011, _PInv_CoreRT_createWithId_62, _PInv_CoreRT_handle_1010);
            // The handle is stored before the error test so that Dispose, below, can release
            // whatever the native create returned.
            SetHandle(_PInv_CoreRT_createWithId_62);
            // If the native side reported an error, the partly built object is disposed before the
            // error check runs.
            if (_PInv_CoreRT_handle_1010 != IntPtr.Zero)
            {
                Dispose();
            }
            _NS_.Interop.CheckError(_PInv_CoreRT_handle_1010, true);            
        }

        /// <summary>
        /// The getter converts the native string before EndNativeCall, so the trace closes only
        /// after the conversion is done.
        /// </summary>
        public unsafe string GeodatabaseVersion
        {
            get
            {
                var _PInv_CoreRT_getGeodatabaseVersion_63 = default(IntPtr);
                var _PInv_HANDLE_CoreRT_getGeodatabaseVersion_1012 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapSublayerSource_getGeodatabaseVersion", Handle);string _RV_CoreRT_getGeodatabaseVersion_63 = _NS_.Interop.ConvertString(CoreRT_MapSublayerSource_getGeodatabaseVersion((IntPtr)this, &_PInv_CoreRT_getGeodatabaseVersion_63));
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_HANDLE_CoreRT_getGeodatabaseVersion_1012, IntPtr.Zero, _PInv_CoreRT_getGeodatabaseVersion_63);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getGeodatabaseVersion_63, true);                
                return _RV_CoreRT_getGeodatabaseVersion_63;
            }

            // The value goes through Interop.PassStringToCore first and is then marshalled as
            // UTF-8 by the import's MarshalAs attribute.
            set
            {
                var _PInv_CoreRT_setGeodatabaseVersion_64 = default(IntPtr);
                var _PInv_HANDLE_CoreRT_setGeodatabaseVersion_1013 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapSublayerSource_setGeodatabaseVersion", Handle);CoreRT_MapSublayerSource_setGeodatabaseVersion((IntPtr)this, _NS_.Interop.PassStringToCore(value), &_PInv_CoreRT_setGeodatabaseVersion_64);
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_HANDLE_CoreRT_setGeodatabaseVersion_1013, IntPtr.Zero, _PInv_CoreRT_setGeodatabaseVersion_64);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_setGeodatabaseVersion_64, true);
            }
        }

        /// <summary>
        /// The sublayer id is read back from the native object as a raw long and returned
        /// unchanged.
        /// </summary>
        public unsafe long MapSublayerId
        {
            get
            {
                var _PInv_CoreRT_getMapSublayerId_65 = default(IntPtr);
                var _PInv_CoreRT_handle_1014 = _NS_.InteropTrace.Log.BeginNativeCall("CoreRT_MapSublayerSource_getMapSublayerId", Handle);long _RV_CoreRT_getMapSublayerId_65 = CoreRT_MapSublayerSource_getMapSublayerId((IntPtr)this, &_PInv_CoreRT_getMapSublayerId_65);
                _NS_.InteropTrace.Log.EndNativeCall(_PInv_CoreRT_handle_1014, IntPtr.Zero, _PInv_CoreRT_getMapSublayerId_65);
                GC.KeepAlive(this);
                _NS_.Interop.CheckError(_PInv_CoreRT_getMapSublayerId_65, true);                
                return _RV_CoreRT_getMapSublayerId_65;
            }
        }
    }
}
#nullable restore
