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
    /// new CDBToolVersionManager() creates a CDBToolVersionManagerClass COM object through CoClass,
    /// and this interface adds no members to ICDBManager.
    /// </summary>
    [ComImport, Guid("C8C97A3C-4D5F-4046-8C58-E4E715314F15"), CoClass(typeof(CDBToolVersionManagerClass))]
    public interface CDBToolVersionManager : ICDBManager
    {
    }
}
