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
    /// Declares GPRelationshipClassKey as a COM interface over IGPRelationshipClassKey, adding no
    /// members. Through CoClass, `new` instantiates GPRelationshipClassKeyClass.
    /// </summary>
    [ComImport, Guid("3F414A98-9C58-4C54-838A-451AF1ED9CEA"), CoClass(typeof(GPRelationshipClassKeyClass))]
    public interface GPRelationshipClassKey : IGPRelationshipClassKey
    {
    }
}
