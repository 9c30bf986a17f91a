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
    /// COM interface with no members beyond ISubtypeInfo; because of its CoClass attribute, new
    /// SubtypeInfo() creates a SubtypeInfoClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("409EA99E-F687-4B8D-95E3-769AE385E852"), CoClass(typeof(SubtypeInfoClass))]
    public interface SubtypeInfo : ISubtypeInfo
    {
    }
}
