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
    /// new AsterBuilder() creates an AsterBuilderClass, seen only through IRasterBuilder2, since
    /// this interface adds no members.
    /// </summary>
    [ComImport, Guid("D95A4EEC-95BF-4D5E-8E7F-59D3C9D96B56"), CoClass(typeof(AsterBuilderClass))]
    public interface AsterBuilder : IRasterBuilder2
    {
    }
}
