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
    /// An empty interface over IBelvatroOverposterLayerProperties. Its construction is redirected
    /// by CoClass to BelvatroOverposterLayerPropertiesClass, so callers never name the class
    /// directly.
    /// </summary>
    [ComImport, Guid("F3702E1F-E57D-4A2F-B80B-452B2F2B7179"), CoClass(typeof(BelvatroOverposterLayerPropertiesClass))]
    public interface BelvatroOverposterLayerProperties : IBelvatroOverposterLayerProperties
    {
    }
}
