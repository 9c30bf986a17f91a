// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7D46754F-FCBB-493F-A3E0-D5ED2D981295"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometryDef
    {
        /// <summary>
        /// The DispIds run consecutively from 1610678272 to 1610678278, one per read-only property.
        /// Calls through this IUnknown-based interface are routed by vtable slot, not by DispId.
        /// </summary>
        [DispId(1610678272)]
        int AvgNumPoints { get; }

        [DispId(1610678273)]
        esriGeometryType GeometryType { get; }

        /// <summary>
        /// IndexerName names this read-only int indexer get_GridSize in metadata, while C# callers
        /// still write def[i]. No bounds check happens on the managed side before the call.
        /// </summary>
        [IndexerName("GridSize"), DispId(1610678274)]
        double this[[In] int Index] { get; }

        [DispId(1610678275)]
        int GridCount { get; }

        [DispId(1610678276)]
        ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678277)]
        bool HasZ { get; }

        [DispId(1610678278)]
        bool HasM { get; }
    }
}
