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
    /// Typed as an IPageLayoutSnap, so new RulerSnap() creates RulerSnapClass through CoClass and
    /// offers only the page-layout snap members.
    /// </summary>
    [ComImport, Guid("63CFCD78-6FE6-40F3-93F3-E074FC552792"), CoClass(typeof(RulerSnapClass))]
    public interface RulerSnap : IPageLayoutSnap
    {
    }
}
