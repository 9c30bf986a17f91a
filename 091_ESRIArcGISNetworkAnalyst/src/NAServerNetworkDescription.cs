// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Lets code write new NAServerNetworkDescription() to get an NAServerNetworkDescriptionClass
    /// object, which it then uses through the inherited INAServerNetworkDescription members alone.
    /// </summary>
    [ComImport, Guid("3E6B8140-E477-4805-BD45-B83C95654F29"), CoClass(typeof(NAServerNetworkDescriptionClass))]
    public interface NAServerNetworkDescription : INAServerNetworkDescription
    {
    }
}
