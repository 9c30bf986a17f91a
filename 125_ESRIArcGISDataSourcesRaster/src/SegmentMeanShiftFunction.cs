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
    /// Exposes IRasterFunction through a COM-imported interface that adds no members of its own.
    /// Its CoClass mapping makes new SegmentMeanShiftFunction() create a
    /// SegmentMeanShiftFunctionClass object.
    /// </summary>
    [ComImport, Guid("196D1722-3F54-4D29-9BD7-0293F84ABA8A"), CoClass(typeof(SegmentMeanShiftFunctionClass))]
    public interface SegmentMeanShiftFunction : IRasterFunction
    {
    }
}
