// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// CoClass interface over ICDBObjectCollection: new MLRelationshipCollection() creates an
    /// MLRelationshipCollectionClass object and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("CA7912EC-4D4A-4EEF-A3FA-57E7B2F0E80A"), CoClass(typeof(MLRelationshipCollectionClass))]
    public interface MLRelationshipCollection : ICDBObjectCollection
    {
    }
}
