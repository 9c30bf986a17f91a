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
    /// IUnknown-only, so its single getter sits in the first slot after the IUnknown methods.
    /// </summary>
    [Guid("AD18C212-B8BD-4FE3-A71C-0FE61584FE71")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableDoubleClickCommand
    {
        /// <summary>
        /// Matches ReViewerCategory on IRevTableContextMenuCategorySpecificItem in name and type,
        /// so one public property can implement both interfaces.
        /// </summary>
        reviewerErrorClass ReViewerCategory { get; }
    }
}
