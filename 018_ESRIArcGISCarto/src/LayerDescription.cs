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
    /// Interface over ILayerDescription that makes LayerDescriptionClass constructible. `new
    /// LayerDescription()` returns that object with the inherited members.
    /// </summary>
    [ComImport, Guid("31550514-8575-4093-AB45-7DF54D616AE6"), CoClass(typeof(LayerDescriptionClass))]
    public interface LayerDescription : ILayerDescription
    {
    }
}
