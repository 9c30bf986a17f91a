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
    /// Writing new BasemapSubLayer() creates the BasemapSubLayerClass COM object named in the
    /// CoClass attribute, and callers use it through the members of IBasemapSubLayer.
    /// </summary>
    [ComImport, Guid("BF2EA532-1E1A-473F-8525-CD8192390B6E"), CoClass(typeof(BasemapSubLayerClass))]
    public interface BasemapSubLayer : IBasemapSubLayer
    {
    }
}
