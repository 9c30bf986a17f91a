// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Because of the CoClass attribute, new SpatialJoin() creates a SpatialJoinClass instance, and
    /// the reference exposes the ISpatialJoin members it inherits.
    /// </summary>
    [ComImport, Guid("B657A565-3ACA-48D0-BFC6-F3D1545D8F9F"), CoClass(typeof(SpatialJoinClass))]
    public interface SpatialJoin : ISpatialJoin
    {
    }
}
