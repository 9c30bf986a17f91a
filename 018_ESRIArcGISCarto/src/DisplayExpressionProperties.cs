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
    /// Declares nothing beyond IDisplayExpressionProperties. The CoClass attribute lets new
    /// DisplayExpressionProperties() produce the DisplayExpressionPropertiesClass COM object.
    /// </summary>
    [ComImport, Guid("621BE3F8-F192-47C3-8CA1-9E1D3AE0BAAF"), CoClass(typeof(DisplayExpressionPropertiesClass))]
    public interface DisplayExpressionProperties : IDisplayExpressionProperties
    {
    }
}
