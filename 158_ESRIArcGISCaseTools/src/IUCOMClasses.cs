// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// Collection of IUCOMClass entries. COMClassCount gives the size, get_COMClass reads an entry
    /// by position, and get_COMClassByName looks one up by name.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EB85471E-37C3-42A2-AC7B-4617AEDF2F37"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUCOMClasses
    {
        int COMClassCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both getters are indexed COM properties exposed as methods with a get_ prefix, so C#
        /// sees them as calls rather than as indexers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUCOMClass get_COMClass([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUCOMClass get_COMClassByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
