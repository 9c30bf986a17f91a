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
    /// Because of the CoClass attribute, writing new NAODCostMatrixSolver() creates
    /// NAODCostMatrixSolverClass, typed by the generic INASolver members.
    /// </summary>
    [ComImport, Guid("97A400E3-0044-4212-847B-907CD16310F7"), CoClass(typeof(NAODCostMatrixSolverClass))]
    public interface NAODCostMatrixSolver : INASolver
    {
    }
}
