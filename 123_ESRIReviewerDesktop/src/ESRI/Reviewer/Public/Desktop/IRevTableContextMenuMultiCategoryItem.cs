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
    /// IUnknown-only interface whose single getter is its whole vtable beyond IUnknown.
    /// </summary>
    [Guid("74DA0687-3EF5-4EE7-9CE0-B347BAE517A1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevTableContextMenuMultiCategoryItem
    {
        /// <summary>
        /// Returns IReviewerErrorClassSet, which declares no members here, so callers can only hold
        /// it, pass it on or cast it to another interface.
        /// </summary>
        IReviewerErrorClassSet CategorySet { get; }
    }
}
