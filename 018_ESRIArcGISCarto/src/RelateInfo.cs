// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Writing new RelateInfo() creates RelateInfoClass through CoClass, and the reference exposes
    /// only the members of IRelateInfo.
    /// </summary>
    [ComImport, Guid("0ABC416A-D71F-417B-86E1-E81ECBC01B4B"), CoClass(typeof(RelateInfoClass))]
    public interface RelateInfo : IRelateInfo
    {
    }
}
