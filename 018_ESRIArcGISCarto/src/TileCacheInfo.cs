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
    /// COM interface with no members beyond ITileCacheInfo; because of its CoClass attribute, new
    /// TileCacheInfo() creates a TileCacheInfoClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("CD8FB023-5AC4-4FB4-AC57-274E8B2AAA3C"), CoClass(typeof(TileCacheInfoClass))]
    public interface TileCacheInfo : ITileCacheInfo
    {
    }
}
