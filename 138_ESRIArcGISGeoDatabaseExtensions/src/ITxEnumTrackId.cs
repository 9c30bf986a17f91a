/*
 * Declares a COM interface that walks track ids and answers per-id queries. For a given id it
 * returns a selection set of features, a last update time and a time extent. Ids travel as BSTRs,
 * and every member goes to the native object through its vtable slot.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    [ComImport]
    [Guid("057B4C30-5C61-4B6C-A24D-B02F98BE418F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITxEnumTrackId{
        /// <summary>
        /// Each read of these get-only properties is a separate native call, not a stored value.
        /// </summary>
        [DispId(1610678272)]
        string FirstTrackId { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678273)]
        string NextTrackId { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// An array with no MarshalAs on a COM interface marshals as a SAFEARRAY by default.
        /// </summary>
        [DispId(1610678274)]
        string[] TrackIds { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName makes the getter's metadata name get_TrackFeatures, while C# callers still
        /// write obj[trackId].
        /// </summary>
        [IndexerName("TrackFeatures")]
        [DispId(1610678275)]
        ISelectionSet this[[In, MarshalAs(UnmanagedType.BStr)] string trackId] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// SpecialName marks this as an accessor-style method. C# cannot declare parameterized
        /// properties other than indexers, so callers invoke it as a method taking a track id.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        ITime get_LastUpdateTime([In, MarshalAs(UnmanagedType.BStr)] string trackId);
        /// <summary>
        /// Both times are out interface pointers that the native call writes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTrackTimeExtent(
            [In, MarshalAs(UnmanagedType.BStr)] string trackId, 
            [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ITime startTime, 
            [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.ITime endTime);
    }
}
