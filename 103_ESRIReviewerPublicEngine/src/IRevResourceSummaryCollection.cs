// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("341FEC4F-91C8-4FFE-B9BB-5F13241E6CEA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResourceSummaryCollection
    {
        /// <summary>
        /// GetSize bounds the index given to GetRevResourceSummary; the native side decides what
        /// happens outside that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevResourceSummary GetRevResourceSummary([In] int lngSummaryIndex);
        /// <summary>
        /// How a null or a repeated summary is handled is up to the native collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRevResourceSummary([In] [MarshalAs(UnmanagedType.Interface)] IRevResourceSummary ipRevResourceSummary);
    }
}
