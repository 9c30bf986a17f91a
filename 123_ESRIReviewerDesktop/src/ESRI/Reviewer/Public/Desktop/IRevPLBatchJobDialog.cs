// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Reviewer.Public.Desktop
{
    /// <summary>
    /// IUnknown-based COM interface: Application is write-only, and GetSelectedBatchJobs returns
    /// the selected batch jobs in an esriSystem IArray.
    /// </summary>
    [Guid("0C0B3352-F802-4834-A7B6-4C494A556E73")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevPLBatchJobDialog
    {
        IApplication Application { set; }
        IArray GetSelectedBatchJobs();
    }
}
