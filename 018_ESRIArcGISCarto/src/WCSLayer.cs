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
    /// COM interface with no members beyond IWCSLayer; because of its CoClass attribute, new
    /// WCSLayer() creates a WCSLayerClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("98602C79-FB1C-4711-84E2-FF0AA696769B"), CoClass(typeof(WCSLayerClass))]
    public interface WCSLayer : IWCSLayer
    {
    }
}
