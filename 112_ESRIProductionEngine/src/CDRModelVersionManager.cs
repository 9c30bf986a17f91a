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
    /// new CDRModelVersionManager() creates a CDRModelVersionManagerClass COM object through
    /// CoClass, and this interface adds no members to ICDBManager.
    /// </summary>
    [ComImport, Guid("0B2F4F08-2FC2-479E-B216-C0B0C1F45C07"), CoClass(typeof(CDRModelVersionManagerClass))]
    public interface CDRModelVersionManager : ICDBManager
    {
    }
}
