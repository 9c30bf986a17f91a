// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("10F6F0D2-0A3D-4BCB-AFE6-9D766C06A083"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IItemPaths
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStringArray GetPaths();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplacePaths([In, MarshalAs(UnmanagedType.Interface)] IStringArray pOldPaths, [In, MarshalAs(UnmanagedType.Interface)] IStringArray pNewPaths);
    }
}
