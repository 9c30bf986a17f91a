// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("292C3EB7-7C47-4201-9DC1-BAAEF2AFB692"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetMigration
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MigrateStorage([MarshalAs(UnmanagedType.BStr), In] string ConfigurationKeyword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MigrateGeometryStorage([MarshalAs(UnmanagedType.BStr), In] string ConfigurationKeyword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MigrateAttributeStorage([MarshalAs(UnmanagedType.BStr), In] string ConfigurationKeyword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MigrateRasterStorage([MarshalAs(UnmanagedType.BStr), In] string ConfigurationKeyword);
    }
}
