// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The CoClass attribute lets new CoverageAnnotationFeature() create
    /// CoverageAnnotationFeatureClass; its members are those of IRow, with nothing declared here.
    /// </summary>
    [ComImport, Guid("F58E4AF0-54F7-481A-B323-FDDAD9F19FFD"), CoClass(typeof(CoverageAnnotationFeatureClass))]
    public interface CoverageAnnotationFeature : IRow
    {
    }
}
