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
    /// The CoClass link makes new NAServerODCostMatrixResults() create
    /// NAServerODCostMatrixResultsClass, exposed only through INAServerSolverResults, like the
    /// other solver result types here.
    /// </summary>
    [ComImport, Guid("BDB80BA4-5316-4271-B9BB-BE5C16BE48DF"), CoClass(typeof(NAServerODCostMatrixResultsClass))]
    public interface NAServerODCostMatrixResults : INAServerSolverResults
    {
    }
}
