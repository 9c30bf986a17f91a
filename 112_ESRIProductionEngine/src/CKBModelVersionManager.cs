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
    /// new CKBModelVersionManager() creates a CKBModelVersionManagerClass COM object through
    /// CoClass, and this interface declares nothing beyond ICDBManager.
    /// </summary>
    [ComImport, Guid("E4D2126E-A02C-4389-93AA-F435025F90E3"), CoClass(typeof(CKBModelVersionManagerClass))]
    public interface CKBModelVersionManager : ICDBManager
    {
    }
}
