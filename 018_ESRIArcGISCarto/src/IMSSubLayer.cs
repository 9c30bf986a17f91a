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
    /// Adds no members of its own. Its CoClass attribute makes new IMSSubLayer() create the named
    /// class, typed as this interface.
    /// </summary>
    [ComImport, Guid("6CBFFEE5-1E6F-4B8E-8E56-19DCE326DE2A"), CoClass(typeof(IMSSubLayerClass))]
    public interface IMSSubLayer : IIMSSubLayer
    {
    }
}
