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
    /// Extends IRevGenericInfo, so a collection can also be treated as a single info. It adds Count
    /// and an integer indexer.
    /// </summary>
    [Guid("830A5A3B-81AA-4D66-8EBF-6133107166EB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevInfoCollection : IRevGenericInfo
    {
        int Count { get; }
        /// <summary>
        /// COM clients see this C# indexer as a get-only Item property.
        /// </summary>
        IRevGenericInfo this[int Index] { get; }
    }
}
