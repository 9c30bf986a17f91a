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
    /// Empty COM interface over ICDBManager; writing new PCatInstanceManager() creates a
    /// PCatInstanceManagerClass that callers reach through the inherited manager members.
    /// </summary>
    [ComImport, Guid("C7450E36-AC88-480A-8092-417716AC6BFD"), CoClass(typeof(PCatInstanceManagerClass))]
    public interface PCatInstanceManager : ICDBManager
    {
    }
}
