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
    /// Adds no members to ICDBObjectCollection; the CoClass attribute lets new
    /// PCatClassVersionDatasetRelationshipCollection() create a
    /// PCatClassVersionDatasetRelationshipCollectionClass and return it typed as this interface.
    /// </summary>
    [ComImport, Guid("22D3C7B1-8635-414A-AAA2-8E7EFEF53181"), CoClass(typeof(PCatClassVersionDatasetRelationshipCollectionClass))]
    public interface PCatClassVersionDatasetRelationshipCollection : ICDBObjectCollection
    {
    }
}
