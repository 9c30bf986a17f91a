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
    /// COM-imported interface inheriting IMapGrid, with CoClass MgrsGridClass so that new
    /// MgrsGrid() creates that class; its body is empty.
    /// </summary>
    [ComImport, Guid("C8B3CFB8-1DB1-4001-8BA6-0D44CA04017C"), CoClass(typeof(MgrsGridClass))]
    public interface MgrsGrid : IMapGrid
    {
    }
}
