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
    /// Exposes IBelvatroRotationProperties unchanged. The CoClass attribute makes constructing this
    /// interface create a BelvatroRotationPropertiesClass COM object.
    /// </summary>
    [ComImport, Guid("513197DC-B076-4FB3-AAFD-C8DC46CAB78D"), CoClass(typeof(BelvatroRotationPropertiesClass))]
    public interface BelvatroRotationProperties : IBelvatroRotationProperties
    {
    }
}
