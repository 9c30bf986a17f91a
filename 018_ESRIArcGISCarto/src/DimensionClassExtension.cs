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
    /// Exposes only IClassExtension, so other members need a cast. new DimensionClassExtension()
    /// creates DimensionClassExtensionClass.
    /// </summary>
    [ComImport, Guid("15381FC5-C66A-4503-846E-DDB3D74106D8"), CoClass(typeof(DimensionClassExtensionClass))]
    public interface DimensionClassExtension : IClassExtension
    {
    }
}
