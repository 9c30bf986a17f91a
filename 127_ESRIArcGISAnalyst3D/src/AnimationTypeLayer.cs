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
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Like the other animation types, it adds nothing to IAnimationType. Its CoClass attribute
    /// makes new AnimationTypeLayer() construct AnimationTypeLayerClass.
    /// </summary>
    [ComImport, Guid("D1E8A731-7B51-4B04-8198-E386B9C663E1"), CoClass(typeof(AnimationTypeLayerClass))]
    public interface AnimationTypeLayer : IAnimationType
    {
    }
}
