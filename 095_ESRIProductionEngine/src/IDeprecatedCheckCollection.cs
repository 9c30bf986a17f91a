// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM collection of deprecated checks, each stored with a group name. AddDeprecratedCheck adds
    /// one pair. DeprecatedCheckCount bounds the index, and GetDeprecatedCheck and
    /// GetDeprecatedCheckGroupname read the two halves of the entry at the same index.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A1F1C47E-D580-43EA-A1C7-622FF7883B49"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDeprecatedCheckCollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDeprecratedCheck([In, MarshalAs(UnmanagedType.BStr)] string bstrGroupName, [In, MarshalAs(UnmanagedType.Interface)] IRevCheck ipRevCheckName);
        [DispId(0x60020000)]
        int DeprecatedCheckCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevCheck GetDeprecatedCheck([In] int lngIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeprecatedCheckGroupname([In] int lngIndex);
        /// <summary>
        /// This member has no MarshalAs or InternalCall, so the name string and bool result use
        /// default interop marshaling.
        /// </summary>
        bool ContainsCheckByname(string bstrCheckName);
    }
}
