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
    /// With ComImport and CoClass, `new FeatureIndex()` builds a FeatureIndexClass object, and the
    /// only members callers see are those of IFeatureIndex.
    /// </summary>
    [ComImport, Guid("E6A85AD3-355D-4DF4-97F7-7CA064EFB655"), CoClass(typeof(FeatureIndexClass))]
    public interface FeatureIndex : IFeatureIndex
    {
    }
}
