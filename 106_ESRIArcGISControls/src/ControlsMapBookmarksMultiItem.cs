// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// ComImport interface over ESRI.ArcGIS.SystemUI.IMultiItem with an empty body; the CoClass
    /// attribute means new ControlsMapBookmarksMultiItem() constructs a
    /// ControlsMapBookmarksMultiItemClass, exposing only IMultiItem members to callers.
    /// </summary>
    [ComImport, Guid("934CBF61-0CB4-420B-B3E3-36586672D2AE"), CoClass(typeof(ControlsMapBookmarksMultiItemClass))]
    public interface ControlsMapBookmarksMultiItem : ESRI.ArcGIS.SystemUI.IMultiItem
    {
    }
}
