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
    /// Because of the CoClass attribute, writing new NAClosestFacilitySolver() creates
    /// NAClosestFacilitySolverClass, typed by the generic INASolver members.
    /// </summary>
    [ComImport, Guid("9F4ACED7-5AD1-4910-9F83-6C9A7D165A0C"), CoClass(typeof(NAClosestFacilitySolverClass))]
    public interface NAClosestFacilitySolver : INASolver
    {
    }
}
