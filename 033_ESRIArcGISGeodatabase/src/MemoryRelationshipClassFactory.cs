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
    /// Pairs IMemoryRelationshipClassFactory with MemoryRelationshipClassFactoryClass, so C# can
    /// create the factory with new MemoryRelationshipClassFactory().
    /// </summary>
    [ComImport, Guid("6E8EFF96-624D-4D56-A107-671127E7F530"), CoClass(typeof(MemoryRelationshipClassFactoryClass))]
    public interface MemoryRelationshipClassFactory : IMemoryRelationshipClassFactory
    {
    }
}
