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
    /// Constructing CDBToolVersionCollection creates a CDBToolVersionCollectionClass COM object
    /// through CoClass, and all of its members are inherited from ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("893D9858-0282-4362-A3F3-DCB8938E2696"), CoClass(typeof(CDBToolVersionCollectionClass))]
    public interface CDBToolVersionCollection : ICDBObjectCollection
    {
    }
}
