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
    /// One subtype: its numeric Code, its ID and Name strings, and a Table getter returning
    /// IUTable.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("024648B1-783C-4D4D-A588-B8041AE7942B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUSubtype
    {
        IUTable Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Code is an int, separate from the string ID; IUJunctionRule and IURelationshipRule refer
        /// to subtypes through IUSubtype objects, not codes.
        /// </summary>
        int Code { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        string ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
