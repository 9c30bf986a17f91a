// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// The interface is IUnknown-based, so each call goes through a vtable slot taken in
    /// declaration order, and the Guid is what interop asks the object for.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E1F10621-7144-4AFA-A81F-D486AF8B5CCE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITiledMapServer3 : ITiledMapServer2
    {
        // The ITiledMapServer2 members come first, in its order, so that GetCacheStorageInfo takes the slot after them.
        new bool IsFixedScaleMap([In, MarshalAs(UnmanagedType.BStr)] string MapName);
        new bool HasSingleFusedMapCache([In, MarshalAs(UnmanagedType.BStr)] string MapName);
        [return: MarshalAs(UnmanagedType.Interface)]
        new ITileCacheInfo GetTileCacheInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);
        /// <summary>
        /// Level, Row and Column pass through unchanged, and the tile comes back as a managed byte
        /// array holding whatever the native server returned.
        /// </summary>
        new byte[] GetMapTile([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int Level, [In] int Row, [In] int Column);
        new bool HasLayerCache([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID);
        /// <summary>
        /// Same tile addressing as GetMapTile, with LayerID choosing one layer's cache.
        /// </summary>
        new byte[] GetLayerTile([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID, [In] int Level, [In] int Row, [In] int Column);
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetVirtualCacheDirectory([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID);
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetCacheName([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID);
        /// <summary>
        /// The Ex variants add CacheFormat as a plain int, and this wrapper does not check its
        /// value.
        /// </summary>
        new byte[] GetMapTileEx([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int Level, [In] int Row, [In] int Column, [In] int CacheFormat);
        new byte[] GetLayerTileEx([In, MarshalAs(UnmanagedType.BStr)] string MapName, [In] int LayerID, [In] int Level, [In] int Row, [In] int Column, [In] int CacheFormat);
        /// <summary>
        /// Interface returns arrive as runtime callable wrappers, so callers cast them to other
        /// interfaces as needed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        new ITileImageInfo GetTileImageInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);
        [return: MarshalAs(UnmanagedType.Interface)]
        new ICacheDescriptionInfo GetCacheDescriptionInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);
        [return: MarshalAs(UnmanagedType.Interface)]
        new ICacheControlInfo GetCacheControlInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);

        /// <summary>
        /// This is the only member declared without new, so it is the one slot this interface adds
        /// beyond ITiledMapServer2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICacheStorageInfo GetCacheStorageInfo([In, MarshalAs(UnmanagedType.BStr)] string MapName);
    }
}
