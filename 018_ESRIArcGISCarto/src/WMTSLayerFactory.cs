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
    /// COM interface exposing only the members of ILayerFactory; because of its CoClass attribute,
    /// new WMTSLayerFactory() creates a WMTSLayerFactoryClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("AC8A80A2-093E-47F2-A305-1BE4DF09D5F5"), CoClass(typeof(WMTSLayerFactoryClass))]
    public interface WMTSLayerFactory : ILayerFactory
    {
    }
}
