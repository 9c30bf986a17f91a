// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Because of the CoClass attribute, writing new NAODCostMatrixResult() creates
    /// NAODCostMatrixResultClass, typed by the generic INAResult members.
    /// </summary>
    [ComImport, Guid("9E6D6FED-E1C5-40BD-9515-353265E214E7"), CoClass(typeof(NAODCostMatrixResultClass))]
    public interface NAODCostMatrixResult : INAResult
    {
    }
}
