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
    /// Adds no members beyond IRasterBuilder2. The CoClass attribute lets `new DubaisatBuilder()`
    /// create a DubaisatBuilderClass COM object, which callers reach through the inherited
    /// IRasterBuilder2 members.
    /// </summary>
    [ComImport, Guid("8A8237B2-3492-4E5F-AF02-F43FC90DF519"), CoClass(typeof(DubaisatBuilderClass))]
    public interface DubaisatBuilder : IRasterBuilder2
    {
    }
}
