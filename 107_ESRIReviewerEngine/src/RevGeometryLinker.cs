// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Declares the empty COM interface RevGeometryLinker over IRevGeometryLinker; its CoClass
    /// attribute turns new RevGeometryLinker() into construction of a RevGeometryLinkerClass
    /// object.
    /// </summary>
    [ComImport, Guid("869242B0-2854-480F-A506-102C91489D71"), CoClass(typeof(RevGeometryLinkerClass))]
    public interface RevGeometryLinker : IRevGeometryLinker
    {
    }
}
