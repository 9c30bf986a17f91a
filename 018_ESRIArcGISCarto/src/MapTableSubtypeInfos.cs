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
    /// Empty interface with ComImport and CoClass MapTableSubtypeInfosClass, letting new
    /// MapTableSubtypeInfos() instantiate that class while exposing only IMapTableSubtypeInfos
    /// members.
    /// </summary>
    [ComImport, Guid("3A29FFDD-030E-486F-B780-A98AE26E7A49"), CoClass(typeof(MapTableSubtypeInfosClass))]
    public interface MapTableSubtypeInfos : IMapTableSubtypeInfos
    {
    }
}
