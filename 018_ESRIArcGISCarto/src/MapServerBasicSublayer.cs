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
    /// Binds IMapServerSublayer to MapServerBasicSublayerClass with CoClass, so new
    /// MapServerBasicSublayer() creates that class; the interface declares nothing beyond what it
    /// inherits.
    /// </summary>
    [ComImport, Guid("E62349CE-0E11-4888-8495-33FB35ECF24F"), CoClass(typeof(MapServerBasicSublayerClass))]
    public interface MapServerBasicSublayer : IMapServerSublayer
    {
    }
}
