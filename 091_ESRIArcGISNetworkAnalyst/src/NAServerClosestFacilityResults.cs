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
    /// Because of the CoClass link, new NAServerClosestFacilityResults() creates
    /// NAServerClosestFacilityResultsClass, which is handled through INAServerSolverResults, the
    /// interface the route, VRP and OD cost matrix results also use.
    /// </summary>
    [ComImport, Guid("DF35E86A-49CC-4127-8369-E8950FA34711"), CoClass(typeof(NAServerClosestFacilityResultsClass))]
    public interface NAServerClosestFacilityResults : INAServerSolverResults
    {
    }
}
