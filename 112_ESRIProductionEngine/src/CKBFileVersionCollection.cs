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
    /// Constructing CKBFileVersionCollection creates a CKBFileVersionCollectionClass COM object
    /// through CoClass, and its members are all inherited from ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("A96FE194-526D-49DC-B886-69BDA39EAE2B"), CoClass(typeof(CKBFileVersionCollectionClass))]
    public interface CKBFileVersionCollection : ICDBObjectCollection
    {
    }
}
