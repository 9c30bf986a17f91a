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
    /// Constructing CDBRelationshipCollection in C# creates a CDBRelationshipCollectionClass COM
    /// object through CoClass, and its members come only from ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("05C8D0FC-2EE0-45F8-972D-ECB0E5E18BC7"), CoClass(typeof(CDBRelationshipCollectionClass))]
    public interface CDBRelationshipCollection : ICDBObjectCollection
    {
    }
}
