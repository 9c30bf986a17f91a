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
    /// Declares OverviewItemURI as a COM interface that adds nothing to IItemURI; through its
    /// CoClass attribute, new OverviewItemURI() in C# creates an OverviewItemURIClass object.
    /// </summary>
    [ComImport, Guid("A99FA5D0-E898-43B1-B760-E6DC16AEEB46"), CoClass(typeof(OverviewItemURIClass))]
    public interface OverviewItemURI : IItemURI
    {
    }
}
