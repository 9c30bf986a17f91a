/*
 * Declares COM operations on a table of tiles stored under a level cache directory. The table can
 * be created or deleted for a format and tile range and opened for read-only or writable use.
 * Tiles are then inserted, queried, updated and located by tile coordinates, with stream objects
 * carrying the tile data. Lock state, tile count and existence checks are also exposed.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

[ComImport, Guid("504DD827-F109-44C3-AA3E-5059219E2AC5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ITilesTable
{
    #region Methods
    /// <summary>
    /// Create takes the range as tx bounds then ty bounds, while every per-tile call takes ty
    /// before tx. Swapping the two int arguments still compiles but addresses the wrong tile.
    /// </summary>
    void Create([In, MarshalAs(UnmanagedType.BStr)] string levelCacheDir, [In, MarshalAs(UnmanagedType.BStr)] string Format, [In] int txStart, [In] int txEnd, [In] int tyStart, [In] int tyEnd);
    #endregion

    #region Methods
    void Delete([In, MarshalAs(UnmanagedType.BStr)] string levelCacheDir, [In, MarshalAs(UnmanagedType.BStr)] string Format, [In] int ty, [In] int tx);
    #endregion

    #region Methods
    void Open([In, MarshalAs(UnmanagedType.BStr)] string levelCacheDir, [In] int ty, [In] int tx, [In] bool forReadOnly);
    #endregion

    #region Methods
    void Close();
    #endregion

    #region Methods
    int GetOffset([In] int ty, [In] int tx);
    #endregion

    #region Methods
    int InsertTile([In] int ty, [In] int tx, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStream);
    #endregion

    #region Methods
    [return: MarshalAs(UnmanagedType.Interface)]
    ESRI.ArcGIS.esriSystem.IStream QueryTile([In] int ty, [In] int tx);
    #endregion

    #region Methods
    void UpdateTile([In] int ty, [In] int tx, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStream);
    #endregion

    #region Methods
    bool IsLocked();
    #endregion

    #region Methods
    int GetTileCount();
    #endregion

    #region Methods
    bool Exists([In, MarshalAs(UnmanagedType.BStr)] string layerCacheDir, [In] int ty, [In] int tx);
    #endregion
}
}

#pragma warning restore 1591
