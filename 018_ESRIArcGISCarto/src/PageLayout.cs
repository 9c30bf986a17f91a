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
    /// Inherits IPageLayout and IActiveViewEvents_Event; via CoClass, new PageLayout() creates
    /// PageLayoutClass, offering layout members and that event interface on one reference.
    /// </summary>
    [ComImport, Guid("7A4AF320-EBA0-4811-A396-F5C978790881"), CoClass(typeof(PageLayoutClass))]
    public interface PageLayout : IPageLayout, IActiveViewEvents_Event
    {
    }
}
