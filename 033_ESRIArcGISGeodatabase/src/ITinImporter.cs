/*
 * Wraps two COM calls on a named LandXML file, both returning names through an out IStringArray.
 * The import call also takes a TIN name and an ILongArray of indices. Both calls accept an
 * ITrackCancel, and the strings are marshaled as BSTRs.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("D7EFF758-0095-41A4-AB6C-E4A87F35BEDB"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITinImporter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportFromLandXML([MarshalAs(UnmanagedType.BStr), In] string xmlName, [MarshalAs(UnmanagedType.BStr), In] string TinName, [MarshalAs(UnmanagedType.Interface), In] ILongArray pIndices, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppOutTinNames);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTinNamesFromLandXML([MarshalAs(UnmanagedType.BStr), In] string xmlName, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppOutTinNames);
    }
}
