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
    /// Declares PixFileBuilder as an empty COM interface over IRasterBuilder2; the CoClass
    /// attribute lets C# callers write new PixFileBuilder() and receive a PixFileBuilderClass
    /// object.
    /// </summary>
    [ComImport, Guid("123BD44C-275E-45F7-A562-2DDFC70251B2"), CoClass(typeof(PixFileBuilderClass))]
    public interface PixFileBuilder : IRasterBuilder2
    {
    }
}
