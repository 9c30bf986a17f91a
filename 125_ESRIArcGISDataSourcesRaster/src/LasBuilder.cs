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
    /// Declares LasBuilder as an empty COM interface extending IRasterBuilder2; the CoClass
    /// attribute lets C# callers write new LasBuilder() and receive a LasBuilderClass object.
    /// </summary>
    [ComImport, Guid("D328F57A-87A5-42B3-B9A6-1F31EF7DBC46"), CoClass(typeof(LasBuilderClass))]
    public interface LasBuilder : IRasterBuilder2
    {
    }
}
