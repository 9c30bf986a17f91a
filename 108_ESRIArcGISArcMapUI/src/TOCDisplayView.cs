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
    /// Because of the CoClass attribute, new TOCDisplayView() creates a TOCDisplayViewClass
    /// instance, and callers use the IContentsView members it inherits.
    /// </summary>
    [ComImport, Guid("5A863674-2DDA-4288-BAC7-A43A2CCF3B93"), CoClass(typeof(TOCDisplayViewClass))]
    public interface TOCDisplayView : IContentsView
    {
    }
}
