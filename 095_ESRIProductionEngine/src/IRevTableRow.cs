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
    /// Reviewer table row, declared as an IUnknown-based COM interface, so member order fixes the
    /// vtable slots and inserting or reordering members breaks every call through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2265A0F5-FE6C-42A5-B993-46F8A926203B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevTableRow
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Store();
        /// <summary>
        /// Field values go through this get_/set_ pair keyed by field index; the object is
        /// marshalled as a VARIANT, so reads come back as boxed values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Fields describes the row's columns and is where a caller finds the index to pass to
        /// get_Value and set_Value.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IFields Fields
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        int OID { get; }
        /// <summary>
        /// OID and RevTable take no MarshalAs, so they use the default COM marshalling for int and
        /// interface types.
        /// </summary>
        IRevTable RevTable { get; }
    }
}
