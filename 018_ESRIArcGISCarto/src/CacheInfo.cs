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
    /// Adds no members to ICacheInfo. Because of the CoClass attribute, new CacheInfo()
    /// instantiates the CacheInfoClass COM object.
    /// </summary>
    [ComImport, Guid("534FB1FD-07BE-4E7D-8336-431D0629BEED"), CoClass(typeof(CacheInfoClass))]
    public interface CacheInfo : ICacheInfo
    {
    }
}
