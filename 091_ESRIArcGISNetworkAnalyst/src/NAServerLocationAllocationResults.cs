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
    /// The CoClass attribute turns new NAServerLocationAllocationResults() into creation of
    /// NAServerLocationAllocationResultsClass, used through the shared INAServerSolverResults
    /// interface with no extra members.
    /// </summary>
    [ComImport, Guid("82573D82-8DC0-404B-A03B-E0F3F4BF5C7A"), CoClass(typeof(NAServerLocationAllocationResultsClass))]
    public interface NAServerLocationAllocationResults : INAServerSolverResults
    {
    }
}
