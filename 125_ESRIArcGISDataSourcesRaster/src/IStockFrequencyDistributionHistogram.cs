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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("842622F9-B148-4900-ABF7-760401C1FF41"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStockFrequencyDistributionHistogram
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterHistogram GetNormalDistribution([In] int nBins, [In] double Mean, [In] double StdDev);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterHistogram GetUniformDistribution([In] int nBins);
    }
}
