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
    /// new CKBFileVersion() yields a CKBFileVersionClass COM object through CoClass, reached only
    /// through the inherited ICDBObject members.
    /// </summary>
    [ComImport, Guid("E0957843-1B09-4C07-9170-659FC053C861"), CoClass(typeof(CKBFileVersionClass))]
    public interface CKBFileVersion : ICDBObject
    {
    }
}
