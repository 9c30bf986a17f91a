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
    /// The CoClass attribute redirects new SimpleMapGridBorder() to SimpleMapGridBorderClass, and
    /// the inherited ISimpleMapGridBorder members are its surface.
    /// </summary>
    [ComImport, Guid("C7E0CA4C-811D-4193-89EF-23365C62F0CF"), CoClass(typeof(SimpleMapGridBorderClass))]
    public interface SimpleMapGridBorder : ISimpleMapGridBorder
    {
    }
}
