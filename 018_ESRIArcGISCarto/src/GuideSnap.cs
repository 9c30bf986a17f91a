// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// `new GuideSnap()` creates a GuideSnapClass object through the CoClass attribute, and callers
    /// reach it through IPageLayoutSnap.
    /// </summary>
    [ComImport, Guid("A94D8B7F-A13A-45C1-8836-20F1D06A8944"), CoClass(typeof(GuideSnapClass))]
    public interface GuideSnap : IPageLayoutSnap
    {
    }
}
