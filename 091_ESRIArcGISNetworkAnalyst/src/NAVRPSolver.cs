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
    /// The CoClass attribute maps new NAVRPSolver() to NAVRPSolverClass, used through the inherited
    /// INASolver members.
    /// </summary>
    [ComImport, Guid("F7FF529A-47D2-4FCC-9316-B9AF85C9D1EC"), CoClass(typeof(NAVRPSolverClass))]
    public interface NAVRPSolver : INASolver
    {
    }
}
