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
    /// The CoClass link makes new NAServerVRPResults() create NAServerVRPResultsClass, used through
    /// INAServerSolverResults with no extra members.
    /// </summary>
    [ComImport, Guid("579D7B61-F1BA-4EA9-8DC4-C4130EB36EC2"), CoClass(typeof(NAServerVRPResultsClass))]
    public interface NAServerVRPResults : INAServerSolverResults
    {
    }
}
