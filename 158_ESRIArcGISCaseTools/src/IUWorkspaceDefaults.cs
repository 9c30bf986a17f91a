// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Read-only defaults: two configuration keywords, a spatial reference, and grid sizes read
    /// through GridCount and get_GridSize.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2713E4C6-D5F0-4EAD-B182-501E0E7EE208"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUWorkspaceDefaults
    {
        string FeatureClassConfigurationKeyword { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string GeometricNetworkConfigurationKeyword { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Count for get_GridSize below; that getter takes an int index and returns a double per
        /// grid.
        /// </summary>
        int GridCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        ESRI.ArcGIS.Geometry.ISpatialReference2 SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Declared last, so its slot follows SpatialReference even though it pairs with GridCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double get_GridSize([In] int Index);
    }
}
