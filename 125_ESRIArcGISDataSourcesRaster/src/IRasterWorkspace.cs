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
    /// <summary>
    /// Opens a raster dataset from a workspace by name through a single IUnknown-based COM method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1D31CE87-2C50-4F04-8C5F-52D7A0D76BB2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterWorkspace
    {
        /// <summary>
        /// Name travels as a BSTR, and the result comes back as a geodatabase raster dataset
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRasterDataset OpenRasterDataset([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
