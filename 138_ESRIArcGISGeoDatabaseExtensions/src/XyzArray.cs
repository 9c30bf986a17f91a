// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// A COM-imported interface tied by CoClass to XyzArrayClass. Constructing XyzArray with new
    /// creates that class, which callers use through IXyzArray.
    /// </summary>
    [ComImport, Guid("5D948E6C-4E8B-4F4D-82D0-F755932D498F"), CoClass(typeof(XyzArrayClass))]
    public interface XyzArray : IXyzArray
    {
    }
}
