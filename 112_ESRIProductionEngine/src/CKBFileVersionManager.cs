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
    /// new CKBFileVersionManager() creates a CKBFileVersionManagerClass COM object through CoClass,
    /// and unlike its sibling managers it is reached through ICKBFileVersionManager.
    /// </summary>
    [ComImport, Guid("3F453CB8-91AD-43E3-9A96-534C2E7A382A"), CoClass(typeof(CKBFileVersionManagerClass))]
    public interface CKBFileVersionManager : ICKBFileVersionManager
    {
    }
}
