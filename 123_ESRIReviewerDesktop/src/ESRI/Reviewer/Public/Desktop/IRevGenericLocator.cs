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
    /// IUnknown-based COM interface that exposes a named, counted set of IRevGenericInfo items.
    /// Initialize passes in an extension manager and a page layout.
    /// </summary>
    [Guid("042822A3-23D7-4003-B1A5-389242FCE2A8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevGenericLocator
    {
        int Count { get; }
        /// <summary>
        /// Items are read one at a time by integer index through GetGenericInfo, alongside Count.
        /// </summary>
        IRevGenericInfo GetGenericInfo(int intIndex);
        void Initialize(IExtensionManager ipExtensionManager, IPageLayout ipPageLayout);
        string Name { get; }
    }
}
