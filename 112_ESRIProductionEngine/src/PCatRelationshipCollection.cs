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
    /// All members come from ICDBObjectCollection; the CoClass attribute makes new
    /// PCatRelationshipCollection() construct a PCatRelationshipCollectionClass object behind this
    /// interface.
    /// </summary>
    [ComImport, Guid("1A92E475-AA5E-4DA2-BC33-3FE71E5C0F7D"), CoClass(typeof(PCatRelationshipCollectionClass))]
    public interface PCatRelationshipCollection : ICDBObjectCollection
    {
    }
}
