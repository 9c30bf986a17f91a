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
    /// Typed only as IMapArea. Constructing FeatureExtent creates a FeatureExtentClass instance via
    /// the CoClass attribute.
    /// </summary>
    [ComImport, Guid("4E1FE8DD-29B3-43E0-B3D0-6C64D35A54FD"), CoClass(typeof(FeatureExtentClass))]
    public interface FeatureExtent : IMapArea
    {
    }
}
