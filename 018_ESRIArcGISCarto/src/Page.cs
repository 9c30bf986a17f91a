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
    /// Combines IPage with IPageEvents_Event and uses CoClass so new Page() builds a PageClass
    /// object reachable through both inherited interfaces.
    /// </summary>
    [ComImport, Guid("85B62ED3-B765-4877-9692-EF01B1FF28D6"), CoClass(typeof(PageClass))]
    public interface Page : IPage, IPageEvents_Event
    {
    }
}
