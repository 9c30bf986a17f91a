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
    /// Empty interface over ICDBManager; new PNClassVersionQueryManager() creates a
    /// PNClassVersionQueryManagerClass, used only through the inherited manager members.
    /// </summary>
    [ComImport, Guid("5B30C223-A260-47E2-8BF0-C0E4E9AF241B"), CoClass(typeof(PNClassVersionQueryManagerClass))]
    public interface PNClassVersionQueryManager : ICDBManager
    {
    }
}
