// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Because of the CoClass attribute, new TOCCatalogView() creates a TOCCatalogViewClass
    /// instance, and callers use the IContentsView members it inherits.
    /// </summary>
    [ComImport, Guid("364AA82D-9B6F-4CBF-9023-DDCC3BAF5B11"), CoClass(typeof(TOCCatalogViewClass))]
    public interface TOCCatalogView : IContentsView
    {
    }
}
