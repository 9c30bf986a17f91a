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
    /// Combines two bases, so one reference exposes both the IConnectionPoint members and the
    /// IRasterDataManagementEvents_Event members; new RasterDataManagementEventsHelper() creates
    /// RasterDataManagementEventsHelperClass via CoClass.
    /// </summary>
    [ComImport, Guid("C386AB11-60B1-4F31-A194-C437DEAB69FF"), CoClass(typeof(RasterDataManagementEventsHelperClass))]
    public interface RasterDataManagementEventsHelper : IConnectionPoint, IRasterDataManagementEvents_Event
    {
    }
}
