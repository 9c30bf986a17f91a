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
    /// new CKBFileDataManager() creates a CKBFileDataManagerClass COM object through CoClass, and
    /// this interface adds no members to ICDBManager.
    /// </summary>
    [ComImport, Guid("06C2AEB9-70B4-4201-840F-BFFB403F42A9"), CoClass(typeof(CKBFileDataManagerClass))]
    public interface CKBFileDataManager : ICDBManager
    {
    }
}
