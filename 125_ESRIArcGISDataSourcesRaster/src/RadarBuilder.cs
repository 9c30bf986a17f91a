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
    /// Declares RadarBuilder as an empty COM interface over IRasterBuilder2; the CoClass attribute
    /// lets C# callers write new RadarBuilder() and receive a RadarBuilderClass object.
    /// </summary>
    [ComImport, Guid("442C0BA4-01E3-4F6A-88FA-CA75738CC85C"), CoClass(typeof(RadarBuilderClass))]
    public interface RadarBuilder : IRasterBuilder2
    {
    }
}
