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
    /// A new BasemapLayer() expression builds the BasemapLayerClass COM object through the CoClass
    /// attribute, giving callers only the members inherited from IBasemapLayer.
    /// </summary>
    [ComImport, Guid("E11E51B4-CE4F-43F7-BBE7-CAC796FE93DA"), CoClass(typeof(BasemapLayerClass))]
    public interface BasemapLayer : IBasemapLayer
    {
    }
}
