// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Read-only record of one edit's outcome; every member is a getter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3023C6CC-951D-4379-B5E4-E14ACB17E232"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEditResult
    {
        /// <summary>
        /// OID is an int, and GlobalID is a BSTR string, so each result carries two identifiers.
        /// </summary>
        int OID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string GlobalID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Succeeded is a bool, while Code and Description give the detail as an int and a BSTR
        /// string.
        /// </summary>
        bool Succeeded { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        int Code { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
