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
    /// Declares OverviewBuilder as an empty COM interface over IRasterBuilder2; the CoClass
    /// attribute lets C# callers write new OverviewBuilder() and receive an OverviewBuilderClass
    /// object.
    /// </summary>
    [ComImport, Guid("CF80E59A-A7EE-49B2-A434-2707B017ACA0"), CoClass(typeof(OverviewBuilderClass))]
    public interface OverviewBuilder : IRasterBuilder2
    {
    }
}
