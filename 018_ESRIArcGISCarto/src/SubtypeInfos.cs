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
    /// COM interface with no members beyond ISubtypeInfos; because of its CoClass attribute, new
    /// SubtypeInfos() creates a SubtypeInfosClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("303DAEF6-D8D2-4BFD-94F7-39227AEE5869"), CoClass(typeof(SubtypeInfosClass))]
    public interface SubtypeInfos : ISubtypeInfos
    {
    }
}
