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
    /// Declares LandsatSurfaceReflectanceBuilder as a COM interface that adds no members to
    /// IRasterBuilder; through its CoClass attribute, new LandsatSurfaceReflectanceBuilder() in C#
    /// creates a LandsatSurfaceReflectanceBuilderClass instance.
    /// </summary>
    [ComImport, Guid("523C5158-E2FE-429F-9DE5-77FC61422CDF"), CoClass(typeof(LandsatSurfaceReflectanceBuilderClass))]
    public interface LandsatSurfaceReflectanceBuilder : IRasterBuilder
    {
    }
}
