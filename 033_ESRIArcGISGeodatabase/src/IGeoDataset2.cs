// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// This interface does not derive from IGeoDataset in .NET, so SpatialReference and Extent are
    /// redeclared at its head. Its five getters fill slots 3 to 7 in declaration order, and moving
    /// from an IGeoDataset reference to this one still needs a cast that queries this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4C97FBAE-3F53-4081-8683-F031FF8E6FF7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeoDataset2
    {
        ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IGeodataXform GeodataXform { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// NativeSpatialReference and NativeExtent are getters separate from SpatialReference and
        /// Extent, reached through slots 6 and 7.
        /// </summary>
        ISpatialReference NativeSpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        IEnvelope NativeExtent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
