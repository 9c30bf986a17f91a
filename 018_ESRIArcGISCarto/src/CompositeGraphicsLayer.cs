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
    /// Carries no CoClass attribute, so new CompositeGraphicsLayer() does not compile. It serves
    /// only as a cast target exposing ICompositeGraphicsLayer.
    /// </summary>
    [ComImport, Guid("B23FC102-2D5F-4C3A-9A09-6BA0615A4CC8")]
    public interface CompositeGraphicsLayer : ICompositeGraphicsLayer
    {
    }
}
