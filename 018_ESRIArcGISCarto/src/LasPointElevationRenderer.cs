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
    /// Typed as ITinRenderer. Writing `new LasPointElevationRenderer()` creates the
    /// LasPointElevationRendererClass object, as named by the CoClass attribute, and adds no
    /// members.
    /// </summary>
    [ComImport, Guid("5FF1C806-84D5-4FDA-80F1-9AA95C59DB20"), CoClass(typeof(LasPointElevationRendererClass))]
    public interface LasPointElevationRenderer : ITinRenderer
    {
    }
}
