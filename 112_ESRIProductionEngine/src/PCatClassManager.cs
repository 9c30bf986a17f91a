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
    /// An empty COM interface over ICDBManager; writing new PCatClassManager() creates a
    /// PCatClassManagerClass, and all calls go through the inherited manager members.
    /// </summary>
    [ComImport, Guid("1BB2D7DC-836D-4348-88B9-59F659792953"), CoClass(typeof(PCatClassManagerClass))]
    public interface PCatClassManager : ICDBManager
    {
    }
}
