// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// The CoClass attribute maps `new ResultPortionInfo()` onto creating ResultPortionInfoClass;
    /// all callable members come from IResultPortionInfo, none are declared here.
    /// </summary>
    [ComImport, Guid("A15C091D-DC78-47F7-87BD-7AC4366C48B4"), CoClass(typeof(ResultPortionInfoClass))]
    public interface ResultPortionInfo : IResultPortionInfo
    {
    }
}
