// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Declares a COM interface for screen caches addressed by short ids: add, remove one or all,
    /// count, select the active one, flag the first as transparent, record, check whether one is
    /// dirty, and draw one to a device context. Members bind to vtable slots in declaration order,
    /// so their order must stay as written.
    /// </summary>
    [ComImport, Guid("CEAA618B-CAD8-4391-86D0-F9E0A5011EEB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IScreenCacheManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        short AddCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveCache([In] short cacheID);
        short CacheCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllCaches();
        /// <summary>
        /// This default indexer takes a short index, returns an int, and binds as a get_Item slot.
        /// </summary>
        int this[[In] short index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        short ActiveCache
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        bool IsFirstCacheTransparent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartRecording();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopRecording();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsCacheDirty([In] short cacheIndex);
        /// <summary>
        /// hDC here is a plain int without the OLE_HANDLE alias that IScreenDisplay.DrawCache
        /// carries; the two tagRECT arguments go by reference and are marked input-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawCache([In] int hDC, [In] short index, [In] ref ESRI.ArcGIS.esriSystem.tagRECT deviceRect, [In] ref ESRI.ArcGIS.esriSystem.tagRECT cacheRect);
    }
}
