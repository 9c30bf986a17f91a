// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IItemURI. With ComImport and CoClass set, `new CompositeItemURI()`
    /// creates a CompositeItemURIClass COM instance, which callers reach through the IItemURI
    /// members.
    /// </summary>
    [ComImport, Guid("36F54C2E-A449-4994-8970-A8773B7B1A3D"), CoClass(typeof(CompositeItemURIClass))]
    public interface CompositeItemURI : IItemURI
    {
    }
}
