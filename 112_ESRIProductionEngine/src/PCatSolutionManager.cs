// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Empty interface over ICDBManager; writing new PCatSolutionManager() creates a
    /// PCatSolutionManagerClass, callable only through the inherited manager members.
    /// </summary>
    [ComImport, Guid("D125BB11-4B92-4BC4-A7D1-1BA2BF77A9E2"), CoClass(typeof(PCatSolutionManagerClass))]
    public interface PCatSolutionManager : ICDBManager
    {
    }
}
