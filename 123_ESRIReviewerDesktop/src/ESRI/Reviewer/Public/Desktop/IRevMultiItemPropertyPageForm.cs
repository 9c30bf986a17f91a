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
    /// IUnknown-based COM interface whose Initialize and Apply calls each take an esriSystem ISet,
    /// so one call covers several objects at once.
    /// </summary>
    [Guid("0FECD95E-3C94-43AD-9B02-15DEFD9A9A6B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevMultiItemPropertyPageForm
    {
        void Apply(ISet ipObjects);
        void Initialize(ISet ipObjects);
    }
}
