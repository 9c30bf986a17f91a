// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2BA0FE09-65D5-4AEC-9058-D72BF5E6877C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterServiceHelper2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset Open([In, MarshalAs(UnmanagedType.Interface)] IName pName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset OpenFromFile([In, MarshalAs(UnmanagedType.BStr)] string urlString);
    }
}
