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
    /// Inherits ISelectionSet2 and adds nothing; the CoClass attribute lets `new
    /// RelQueryTableSelectionSet()` create a RelQueryTableSelectionSetClass instance for callers.
    /// </summary>
    [ComImport, Guid("8AC6BACD-3913-41EA-A83E-552DEC3A2A3A"), CoClass(typeof(RelQueryTableSelectionSetClass))]
    public interface RelQueryTableSelectionSet : ISelectionSet2
    {
    }
}
