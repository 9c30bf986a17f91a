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
    /// new NAServerServiceAreaResults() creates NAServerServiceAreaResultsClass; unlike the other
    /// result types, it inherits INAServerServiceAreaResults2 rather than INAServerSolverResults.
    /// </summary>
    [ComImport, Guid("AA1D824E-C4BD-4286-9F8F-5EB0125EB824"), CoClass(typeof(NAServerServiceAreaResultsClass))]
    public interface NAServerServiceAreaResults : INAServerServiceAreaResults2
    {
    }
}
