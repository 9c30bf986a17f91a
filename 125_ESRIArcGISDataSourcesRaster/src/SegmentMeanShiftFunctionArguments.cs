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
    /// Wraps IRasterFunctionArguments2 in a memberless COM-imported interface. The CoClass
    /// attribute redirects new SegmentMeanShiftFunctionArguments() to a
    /// SegmentMeanShiftFunctionArgumentsClass instance, so callers never name the class directly.
    /// </summary>
    [ComImport, Guid("228ACC5E-C9E3-4AFF-BFE5-69C12EB39CFD"), CoClass(typeof(SegmentMeanShiftFunctionArgumentsClass))]
    public interface SegmentMeanShiftFunctionArguments : IRasterFunctionArguments2
    {
    }
}
