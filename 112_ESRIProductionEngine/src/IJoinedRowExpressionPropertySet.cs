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
    /// Holds named expression property values. Entries are added either as ready value objects or
    /// by name, value and description, read back by name or by index alongside Count, and removed
    /// with Clear. Separate calls take a geodatabase row and look up domains by name or index.
    /// Every call goes to the COM object in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("09C28D0A-F609-4FB7-AE93-0D27B354E300"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IJoinedRowExpressionPropertySet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddProperty([In, MarshalAs(UnmanagedType.Interface)] IExpressionPropertyValue Value);
        /// <summary>
        /// Value is marshaled as a VARIANT (UnmanagedType.Struct on object), so any
        /// COM-representable value can be passed, with the name and description as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPropertyByValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExpressionPropertyValue GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExpressionPropertyValue GetValueByIndex([In] int idx);
        int Count
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        /// <summary>
        /// InitializeRow and ReplaceRow both take a geodatabase row as an interface pointer and sit
        /// in adjacent slots; keep them in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReplaceRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDomain GetDomainByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDomain GetDomainByIndex([In] int idx);
    }
}
