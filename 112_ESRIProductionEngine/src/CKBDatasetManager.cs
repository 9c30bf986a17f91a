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
    /// new CKBDatasetManager() creates a CKBDatasetManagerClass COM object through CoClass, and
    /// this interface declares nothing beyond ICDBManager.
    /// </summary>
    [ComImport, Guid("CA1B173F-A2EC-43CE-AAFD-E43D5821A888"), CoClass(typeof(CKBDatasetManagerClass))]
    public interface CKBDatasetManager : ICDBManager
    {
    }
}
