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
    /// Creating NAServerRouteResults with new yields NAServerRouteResultsClass, typed as
    /// INAServerSolverResults, the same result interface its sibling solver types share.
    /// </summary>
    [ComImport, Guid("16559AA3-0280-4CA9-B652-11F04F07FA50"), CoClass(typeof(NAServerRouteResultsClass))]
    public interface NAServerRouteResults : INAServerSolverResults
    {
    }
}
