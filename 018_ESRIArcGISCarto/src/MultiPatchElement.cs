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
    /// COM-imported interface inheriting IElement; its CoClass attribute turns new
    /// MultiPatchElement() into construction of MultiPatchElementClass, with nothing added beyond
    /// the inherited members.
    /// </summary>
    [ComImport, Guid("7489718B-42A1-4708-B511-F6F57146DC01"), CoClass(typeof(MultiPatchElementClass))]
    public interface MultiPatchElement : IElement
    {
    }
}
