// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// A COM interface reached through IUnknown that holds a postfix clause and a filter-definition
    /// object; the getter and setter of each take slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6F0B5244-35F0-4C3A-AB32-E4E707BB2835"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IQueryFilterDefinition
    {
        /// <summary>
        /// The clause text is marshaled as a BSTR both ways; these two accessors come before those
        /// of FilterDefs.
        /// </summary>
        [DispId(0x60010000)]
        string PostfixClause { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The filter definitions cross as a COM interface pointer, so getter and setter hand over
        /// an object reference rather than a copy of its contents.
        /// </summary>
        [DispId(0x60010002)]
        IFilterDefs FilterDefs { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
