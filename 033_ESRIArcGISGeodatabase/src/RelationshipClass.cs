// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Named like the coclass it maps to, RelationshipClassClass; `new RelationshipClass()` builds
    /// that object, and callers get IRelationshipClass's members.
    /// </summary>
    [ComImport, Guid("BE058C51-15D2-4FCE-B58C-53F3280D3460"), CoClass(typeof(RelationshipClassClass))]
    public interface RelationshipClass : IRelationshipClass
    {
    }
}
