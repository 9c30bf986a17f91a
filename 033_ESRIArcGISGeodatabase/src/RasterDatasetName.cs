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
    /// Constructing `new RasterDatasetName()` creates a RasterDatasetNameClass via the CoClass
    /// attribute; the object is then used only through IName's inherited members.
    /// </summary>
    [ComImport, Guid("4D5DDCDA-96EF-48A1-932B-E83C69E9B97B"), CoClass(typeof(RasterDatasetNameClass))]
    public interface RasterDatasetName : IName
    {
    }
}
