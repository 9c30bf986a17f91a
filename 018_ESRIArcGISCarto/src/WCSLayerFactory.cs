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
    /// new WCSLayerFactory() creates a WCSLayerFactoryClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("7DF73678-A76C-42E5-BCF1-DDE2CBDA46BC"), CoClass(typeof(WCSLayerFactoryClass))]
    public interface WCSLayerFactory : ILayerFactory
    {
    }
}
