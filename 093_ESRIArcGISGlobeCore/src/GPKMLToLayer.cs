// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Coclass interface: new GPKMLToLayer() creates a GPKMLToLayerClass, which is reached through
    /// IGPFunction.
    /// </summary>
    [ComImport, Guid("6732117E-8A4A-457E-884F-FBE380B104DF"), CoClass(typeof(GPKMLToLayerClass))]
    public interface GPKMLToLayer : IGPFunction
    {
    }
}
