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
    /// COM interface with no members beyond IUniqueValueRenderer; because of its CoClass attribute,
    /// new UniqueValueRenderer() creates a UniqueValueRendererClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("8ED5CB54-6E17-4779-A008-5DE3F67191B1"), CoClass(typeof(UniqueValueRendererClass))]
    public interface UniqueValueRenderer : IUniqueValueRenderer
    {
    }
}
