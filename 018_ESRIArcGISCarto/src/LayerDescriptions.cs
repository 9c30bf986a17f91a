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
    /// COM interop interface for ILayerDescriptions. The CoClass attribute routes `new
    /// LayerDescriptions()` to LayerDescriptionsClass, and the interface adds no members.
    /// </summary>
    [ComImport, Guid("5C648CE9-AA64-4A19-91A9-C337FEB8C89A"), CoClass(typeof(LayerDescriptionsClass))]
    public interface LayerDescriptions : ILayerDescriptions
    {
    }
}
