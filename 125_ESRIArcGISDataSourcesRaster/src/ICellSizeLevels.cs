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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FD6E0285-1331-43A3-A2E9-013BB3524281"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICellSizeLevels
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] ICellSizeLevel pCellSizeLevel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int Find([In] double searchCellSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int index, [In, MarshalAs(UnmanagedType.Interface)] ICellSizeLevel pCellSizeLevels);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
    }
}
