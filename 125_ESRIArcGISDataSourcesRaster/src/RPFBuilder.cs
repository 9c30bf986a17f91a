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
    /// Declares RPFBuilder as an empty COM interface extending IRasterBuilder2; the CoClass
    /// attribute lets C# callers write new RPFBuilder() and receive an RPFBuilderClass object.
    /// </summary>
    [ComImport, Guid("5D45CC1C-CD13-4D42-B88F-49ED3F508343"), CoClass(typeof(RPFBuilderClass))]
    public interface RPFBuilder : IRasterBuilder2
    {
    }
}
