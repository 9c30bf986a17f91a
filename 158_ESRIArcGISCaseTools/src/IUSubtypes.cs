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
    /// Subtype collection with a separate DefaultSubtype getter declared before the count and index
    /// accessors.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("638AA6D2-9AAF-4546-92AE-E4F8B6BE6E5C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUSubtypes
    {
        /// <summary>
        /// Returns IUSubtype, the same interface as the indexed items, so callers can compare its
        /// Code with each item's Code.
        /// </summary>
        IUSubtype DefaultSubtype { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        int SubtypeCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUSubtype get_Subtype([In] int Index);
    }
}
