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
    /// Constructing this interface with new yields a NetworkDiagramNameClass object; the empty body
    /// leaves IName as its whole member set.
    /// </summary>
    [ComImport, Guid("58BFC32E-6EC4-49D9-AC04-F0631CAA8509"), CoClass(typeof(NetworkDiagramNameClass))]
    public interface NetworkDiagramName : IName
    {
    }
}
