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
    /// Constructing CKBModelVersionCollection creates a CKBModelVersionCollectionClass COM object
    /// through CoClass, and all of its members come from ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("AB400B0D-1BDA-4767-AF3A-1899D55BA0A1"), CoClass(typeof(CKBModelVersionCollectionClass))]
    public interface CKBModelVersionCollection : ICDBObjectCollection
    {
    }
}
