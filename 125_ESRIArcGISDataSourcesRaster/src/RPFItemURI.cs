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
    /// Declares RPFItemURI as a COM interface that adds nothing to IItemURI; through its CoClass
    /// attribute, new RPFItemURI() in C# creates an RPFItemURIClass object.
    /// </summary>
    [ComImport, Guid("D847CE6F-7503-4906-A20E-0ECA1384A3A1"), CoClass(typeof(RPFItemURIClass))]
    public interface RPFItemURI : IItemURI
    {
    }
}
