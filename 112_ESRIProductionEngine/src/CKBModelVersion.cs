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
    /// new CKBModelVersion() creates a CKBModelVersionClass COM object through CoClass, reached
    /// only through the inherited ICDBObject members.
    /// </summary>
    [ComImport, Guid("B9E5664E-C553-4592-9E67-DB3B4B7BE46E"), CoClass(typeof(CKBModelVersionClass))]
    public interface CKBModelVersion : ICDBObject
    {
    }
}
