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
    /// new CKBFileManager() creates a CKBFileManagerClass COM object through CoClass, used only
    /// through the members inherited from ICDBManager.
    /// </summary>
    [ComImport, Guid("A5140885-F7B8-45FC-AB1E-3A8CA6CE18D7"), CoClass(typeof(CKBFileManagerClass))]
    public interface CKBFileManager : ICDBManager
    {
    }
}
