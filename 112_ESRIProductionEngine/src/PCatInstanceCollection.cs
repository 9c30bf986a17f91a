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
    /// All members are inherited from ICDBObjectCollection; new PCatInstanceCollection() creates
    /// the PCatInstanceCollectionClass coclass and hands it back through this interface.
    /// </summary>
    [ComImport, Guid("3960322C-C6C3-44E4-BA6D-833DE5CD2624"), CoClass(typeof(PCatInstanceCollectionClass))]
    public interface PCatInstanceCollection : ICDBObjectCollection
    {
    }
}
