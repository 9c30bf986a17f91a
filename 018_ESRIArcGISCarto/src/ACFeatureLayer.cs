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
    /// Writing new ACFeatureLayer() creates the coclass ACFeatureLayerClass through the CoClass
    /// attribute, and callers reach it by the members inherited from IACLayer.
    /// </summary>
    [ComImport, Guid("721645BF-D4A2-4D24-89BB-85C00CF8FDB2"), CoClass(typeof(ACFeatureLayerClass))]
    public interface ACFeatureLayer : IACLayer
    {
    }
}
