/*
 * Opens a raster from a path and a table name, and lists raster names in a file. .NET strings go
 * to the native functions as UTF-8 byte arrays, and the returned handles are wrapped. The public
 * constructor first builds an empty wrapper through the handle constructor, then attaches the
 * native result.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreGeopackageRaster : CoreRaster
    {
        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_GeopackageRaster_create([In] [Out] [MarshalAs(UnmanagedType.LPArray)] byte[] path, [In] [Out] [MarshalAs(UnmanagedType.LPArray)] byte[] table, out IntPtr outErrorHandle);

        [DllImport("libRuntimeCoreNet", CallingConvention = CallingConvention.Cdecl)]
        private static extern System.IntPtr CoreRT_GeopackageRaster_getNames([In] [Out] [MarshalAs(UnmanagedType.LPArray)] byte[] sqliteFile, out IntPtr outErrorHandle);

        protected CoreGeopackageRaster(IntPtr handle) : base(handle) { }

        internal static CoreGeopackageRaster PrivateCreateFromHandle(IntPtr handle)
        {
            CoreGeopackageRaster toReturn = null;
            if (handle != IntPtr.Zero)
                toReturn = new CoreGeopackageRaster(handle);
            return toReturn;
        }

        internal static CoreGeopackageRaster PrivateCreateFromHandleInternal_CoreGeopackageRaster(IntPtr handle)
        {
            return new CoreGeopackageRaster(handle);
        }

        /// <summary>
        /// Chaining to this(IntPtr.Zero) produces a wrapper with no handle, which SetHandle fills
        /// once the native create call returns.
        /// </summary>
        public CoreGeopackageRaster(System.String path, System.String table) : this(IntPtr.Zero)
        {
            IntPtr errInfoHandle;
            IntPtr result = CoreRT_GeopackageRaster_create(Interop.ConvertStringToUTF8Bytes(path,
            false,
            ".ctor"), Interop.ConvertStringToUTF8Bytes(table,
            false,
            ".ctor"), out errInfoHandle);
            // The handle is attached before the error check, so Dispose acts on the wrapper
            // holding whatever the native call returned before the error goes to
            // Interop.CheckError.
            SetHandle(result);
            if (errInfoHandle != IntPtr.Zero)
                Dispose();
            Interop.CheckError(errInfoHandle);
        }

        public static CoreArray GetNames(System.String sqliteFile)
        {
            IntPtr errInfoHandle;
            // Static and instance-free: the result is wrapped first, giving null for a zero
            // handle, and the error handle is checked afterwards.
            CoreArray toReturn = CoreArray.PrivateCreateFromHandle(CoreRT_GeopackageRaster_getNames(Interop.ConvertStringToUTF8Bytes(sqliteFile,
            false,
            "GetNames"), out errInfoHandle));
            Interop.CheckError(errInfoHandle);
            return toReturn;
        }
    }
}
