// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Animation;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// One of the IAnimationType interfaces in this namespace, distinguished only by GUID and
    /// CoClass. new AnimationTypeCamera() creates AnimationTypeCameraClass.
    /// </summary>
    [ComImport, Guid("85E956F2-0991-4D4C-86EC-0D1B93F551B1"), CoClass(typeof(AnimationTypeCameraClass))]
    public interface AnimationTypeCamera : IAnimationType
    {
    }
}
