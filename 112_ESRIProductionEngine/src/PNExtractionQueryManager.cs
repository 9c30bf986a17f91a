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
    /// Empty COM interface over ICDBManager; writing new PNExtractionQueryManager() yields
    /// PNExtractionQueryManagerClass, reachable through the inherited manager members.
    /// </summary>
    [ComImport, Guid("A0EB5EE0-2A62-429E-9402-5B7D5DF75678"), CoClass(typeof(PNExtractionQueryManagerClass))]
    public interface PNExtractionQueryManager : ICDBManager
    {
    }
}
