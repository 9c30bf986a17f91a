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
    /// Every member is inherited from ICDBObjectCollection; new PNClassVersionQueryCollection()
    /// builds the PNClassVersionQueryCollectionClass coclass behind this interface type.
    /// </summary>
    [ComImport, Guid("D9005668-C651-4998-8100-38127478BFDD"), CoClass(typeof(PNClassVersionQueryCollectionClass))]
    public interface PNClassVersionQueryCollection : ICDBObjectCollection
    {
    }
}
