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
    /// Pairs IIndexes with the creatable class IndexesClass, so the interface can be constructed
    /// directly with new in C#.
    /// </summary>
    [ComImport, Guid("62F6AA9E-D490-42C3-9D18-DA148AEAA010"), CoClass(typeof(IndexesClass))]
    public interface Indexes : IIndexes
    {
    }
}
