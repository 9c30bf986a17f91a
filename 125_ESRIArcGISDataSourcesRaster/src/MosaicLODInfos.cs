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
    /// Declares MosaicLODInfos as a COM interface that adds nothing to IMosaicLODInfos; through its
    /// CoClass attribute, new MosaicLODInfos() in C# creates a MosaicLODInfosClass object.
    /// </summary>
    [ComImport, Guid("7E7745C8-C583-460B-8023-3C2FC5DFD4A5"), CoClass(typeof(MosaicLODInfosClass))]
    public interface MosaicLODInfos : IMosaicLODInfos
    {
    }
}
