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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("04764832-342C-4B0B-9976-EB61F498B33E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDatasetContainer
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int GetSubRasterDatasetCount();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSubRasterDatasetName([In] int SubdatasetID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSubRasterDatasetCompleteName([In] int SubdatasetID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IName GetSubRasterDatasetFullName([In] int SubdatasetID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset GetSubRasterDatasetByID([In] int SubdatasetID);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset GetSubRasterDatasetByName([In, MarshalAs(UnmanagedType.BStr)] string SubdatasetName);
    }
}
