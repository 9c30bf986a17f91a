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
    /// Declares MultiPartItemURI as a COM interface adding no members to IMultiPartItemURI; through
    /// its CoClass attribute, new MultiPartItemURI() in C# creates a MultiPartItemURIClass object.
    /// </summary>
    [ComImport, Guid("1ACFD3F4-87E0-44D9-9691-A5034535A38A"), CoClass(typeof(MultiPartItemURIClass))]
    public interface MultiPartItemURI : IMultiPartItemURI
    {
    }
}
