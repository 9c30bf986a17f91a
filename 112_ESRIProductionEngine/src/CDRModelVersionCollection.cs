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
    /// Constructing CDRModelVersionCollection creates a CDRModelVersionCollectionClass COM object
    /// through CoClass, and all of its members are inherited from ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("6B77A2B6-2765-4E0B-BE8B-7A58D5BECD07"), CoClass(typeof(CDRModelVersionCollectionClass))]
    public interface CDRModelVersionCollection : ICDBObjectCollection
    {
    }
}
