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
    /// Inherits ILODInfos with no members of its own. `new LODInfos()` creates a LODInfosClass
    /// object, as named by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("B860D2FE-4431-4A67-8073-D9B9867C64CA"), CoClass(typeof(LODInfosClass))]
    public interface LODInfos : ILODInfos
    {
    }
}
