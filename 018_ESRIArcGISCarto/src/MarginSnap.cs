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
    /// Inherits IPageLayoutSnap and, via CoClass, makes new MarginSnap() create a MarginSnapClass
    /// object; the interface declares nothing of its own.
    /// </summary>
    [ComImport, Guid("3FC812B7-828B-4DB1-80F1-F327E0BCCB3F"), CoClass(typeof(MarginSnapClass))]
    public interface MarginSnap : IPageLayoutSnap
    {
    }
}
