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
    /// Exposes one read-only property, so its vtable holds a single getter after IUnknown.
    /// </summary>
    [Guid("55E043C4-A9FF-49BD-B96B-3FA3C6C80665")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableContextMenuCategorySpecificItem
    {
        /// <summary>
        /// Same name and type as the property on IRevTableDoubleClickCommand, so a class
        /// implementing both can satisfy both with one public property.
        /// </summary>
        reviewerErrorClass ReViewerCategory { get; }
    }
}
