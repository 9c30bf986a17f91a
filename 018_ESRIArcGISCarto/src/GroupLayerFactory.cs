// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Because it is marked ComImport and CoClass, `new GroupLayerFactory()` produces a
    /// GroupLayerFactoryClass object that callers use through ILayerFactory.
    /// </summary>
    [ComImport, Guid("7AD56856-644B-4F0B-9196-66D51E09B5D6"), CoClass(typeof(GroupLayerFactoryClass))]
    public interface GroupLayerFactory : ILayerFactory
    {
    }
}
