/*
 * Declares a COM interface with two notifications, each carrying an old and a new value. The
 * VersionChanged and FeatureClassChanged delegate types share these exact parameter lists.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D1B15B2C-0723-11D3-9F33-00C04F6BC979"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapEvents {
        void VersionChanged([In, MarshalAs(UnmanagedType.Interface)] IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] IVersion newVersion);
        void FeatureClassChanged([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass newClass);
    }
}
