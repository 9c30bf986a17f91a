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
    /// All members come from ICDBObjectCollection; new PCatEntryFileRelationshipCollection() builds
    /// the PCatEntryFileRelationshipCollectionClass coclass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("AC56E34F-E1E8-49C4-9445-E513D155350D"), CoClass(typeof(PCatEntryFileRelationshipCollectionClass))]
    public interface PCatEntryFileRelationshipCollection : ICDBObjectCollection
    {
    }
}
