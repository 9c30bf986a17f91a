/*
 * Declares a COM interface for a tile cache tied to a map. Connect takes a location, a name and a
 * map; the other members add layers, generate, update, draw, clear and delete cache content, and
 * read or write tiles addressed by level, row and column. Strings cross as BSTRs and objects as
 * COM interface pointers. Every method is void except the two Has checks, GetTile and
 * GetCacheDirectory, and slots follow declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("842BA25B-FE2F-41A4-8867-B521951A2B34")]
    public interface IMapCooker
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([MarshalAs(UnmanagedType.BStr), In] string Location, [MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] IMap pMap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddCachedLayers([MarshalAs(UnmanagedType.Interface), In] IMap pMap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLayer([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Interface), In] ILayer pLayer);
        /// <summary>
        /// pExtent has no In attribute, but a by-value interface parameter is marshalled in only by
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Snap([MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In] IEnvelope pExtent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultLODInfos([In] int NumLevels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Generate([MarshalAs(UnmanagedType.Interface), In] IMap pMap, [MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasLayerCache([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] GetTile([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, int Level, int Row, int Column);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutTile([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, int Level, int Row, int Column, [In] ref byte[] ppTile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCacheDirectory([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTilePosition(out int pLevel, out int pRow, out int pColumn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutTilePosition([In] int Level, [In] int Row, [In] int Column);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Exit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update([MarshalAs(UnmanagedType.Interface), In] IMap pMap, [MarshalAs(UnmanagedType.Interface), In] ILayer pLayer, [MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay, [MarshalAs(UnmanagedType.Interface), In] IEnvelope pExtent, [MarshalAs(UnmanagedType.Interface), In] ILongArray pLevels, [In] esriMapCacheUpdateMode UpdateMode, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
    }
}
