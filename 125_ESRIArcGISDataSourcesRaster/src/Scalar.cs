// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Empty COM interface over IScalar; the CoClass attribute makes new Scalar() create a
    /// ScalarClass instance.
    /// </summary>
    [ComImport, Guid("90A288D3-7E9F-4253-8F11-E90304E9E5B5"), CoClass(typeof(ScalarClass))]
    public interface Scalar : IScalar
    {
    }
}
