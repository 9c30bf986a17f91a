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
    /// Field collection reachable by position or by model name; this interface declares no lookup
    /// by ID or physical name.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("46F1B53D-1F25-498F-883C-64A9F08760E8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUFields
    {
        int FieldCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUField get_Field([In] int Index);
        /// <summary>
        /// The model name travels as a BSTR in-parameter; the marshaller allocates it for the call
        /// and frees it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUField get_FieldByModelName([In, MarshalAs(UnmanagedType.BStr)] string ModelName);
    }
}
