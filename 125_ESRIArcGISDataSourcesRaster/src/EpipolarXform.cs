// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IGeodataXform. Because of the CoClass attribute, `new EpipolarXform()`
    /// creates an EpipolarXformClass COM instance, and callers work with it through the
    /// IGeodataXform members.
    /// </summary>
    [ComImport, Guid("0D3CC68D-EC9D-4D4D-AF36-4CC5543BA765"), CoClass(typeof(EpipolarXformClass))]
    public interface EpipolarXform : IGeodataXform
    {
    }
}
