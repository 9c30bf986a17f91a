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
    /// A reference of this type permits no calls; its role is to let casts on COM wrappers check
    /// for support of the GUID declared here.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2A798A0D-D091-4A32-B905-5E9B1A64F125"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDatasetCrawler
    {
    }
}
