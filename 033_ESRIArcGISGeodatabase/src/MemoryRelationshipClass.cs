// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// CoClass makes new MemoryRelationshipClass() create MemoryRelationshipClassClass and return
    /// it typed as IDataset.
    /// </summary>
    [ComImport, Guid("1FD25031-C466-470B-B898-59BD51D76462"), CoClass(typeof(MemoryRelationshipClassClass))]
    public interface MemoryRelationshipClass : IDataset
    {
    }
}
