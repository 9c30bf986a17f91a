/*
 * Describes COM access to a tiled image service. Callers fetch tile-cache, tile-image, storage,
 * description and control information objects, ask whether the image uses fixed scales, read a
 * virtual cache directory string, and pull single tiles as raw bytes.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;

[ComImport, Guid("10BFD112-33D2-4986-997A-F2B6069E45B8"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ITiledImageServer
{
    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ITileCacheInfo GetTileCacheInfo();
    #endregion

    #region Methods
    /// <summary>
    /// A tile is addressed by level, row and column, in that argument order. It comes back as a
    /// byte array marshaled with default interop rules.
    /// </summary>
    byte[] GetImageTile([In] int Level, [In] int Row, [In] int Column);
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ITileImageInfo GetTileImageInfo();
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ICacheStorageInfo GetCacheStorageInfo();
    #endregion

    #region Methods
    bool IsFixedScaleImage();
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetVirtualCacheDirectory();
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ICacheDescriptionInfo GetCacheDescriptionInfo();
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ICacheControlInfo GetCacheControlInfo();
    #endregion
}
}

#pragma warning restore 1591
