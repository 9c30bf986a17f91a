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
    /// Three read-only getters: a VARIANT default value and two BSTR names.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CE3FC726-1E47-4B26-ABFC-A106E73AAC9D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUSubtypeField
    {
        /// <summary>
        /// VARIANT return, so the managed object can be a boxed number, a string, DBNull for
        /// VT_NULL or null for VT_EMPTY, depending on the native value.
        /// </summary>
        object DefaultValue { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        string DomainName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string FieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
