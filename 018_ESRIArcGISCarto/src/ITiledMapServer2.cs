/*
 * Extends ITiledMapServer with cache queries keyed by a map name, passed as a BSTR on every call.
 * Callers can test whether a map uses fixed scales, has a single fused cache, or has a cache for a
 * given layer ID. They can then fetch tiles as byte arrays for the whole map or for one layer,
 * optionally with a cache format code. Further calls return cache information objects and, per map
 * and layer, a virtual cache directory and a cache name.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

using System;
using System.Runtime.InteropServices;

[ComImport, Guid("B5339959-B276-4485-AC86-15F3A9A40395"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ITiledMapServer2 : ITiledMapServer
{
    #region Methods
    bool IsFixedScaleMap([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    #endregion

    #region Methods
    bool HasSingleFusedMapCache([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ITileCacheInfo GetTileCacheInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    #endregion

    #region Methods
    /// <summary>
    /// Tile coordinates run level, row, column. GetLayerTile inserts LayerID between MapName and
    /// Level, so positional arguments differ between the map and layer variants.
    /// </summary>
    byte[] GetMapTile([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int Level, [In] int Row, [In] int Column);
    #endregion

    #region Methods
    bool HasLayerCache([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID);
    #endregion

    #region Methods
    byte[] GetLayerTile([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID, [In] int Level, [In] int Row, [In] int Column);
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetVirtualCacheDirectory([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID);
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetCacheName([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID);
    #endregion

    #region Methods
    /// <summary>
    /// The Ex variants append an int CacheFormat after Column. The declaration gives no meaning to
    /// its values.
    /// </summary>
    byte[] GetMapTileEx([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int Level, [In] int Row, [In] int Column, [In] int CacheFormat);
    #endregion

    #region Methods
    byte[] GetLayerTileEx([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID, [In] int Level, [In] int Row, [In] int Column, [In] int CacheFormat);
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ITileImageInfo GetTileImageInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ICacheDescriptionInfo GetCacheDescriptionInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ICacheControlInfo GetCacheControlInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    #endregion
}
}

#pragma warning restore 1591
