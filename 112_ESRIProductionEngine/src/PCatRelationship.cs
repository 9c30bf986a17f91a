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
    /// Empty COM interface over ICDBObject; new PCatRelationship() creates the
    /// PCatRelationshipClass coclass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("AFD9BA19-D16A-498F-81C5-5DD85634DBFA"), CoClass(typeof(PCatRelationshipClass))]
    public interface PCatRelationship : ICDBObject
    {
    }
}
