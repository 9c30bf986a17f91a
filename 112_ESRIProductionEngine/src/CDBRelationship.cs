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
    /// new CDBRelationship() yields a CDBRelationshipClass COM object through CoClass, used only
    /// through the members inherited from ICDBObject.
    /// </summary>
    [ComImport, Guid("B6AB8E03-026D-454F-9A22-82F531831435"), CoClass(typeof(CDBRelationshipClass))]
    public interface CDBRelationship : ICDBObject
    {
    }
}
