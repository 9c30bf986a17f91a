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
    /// Declares a COM contract whose members add and read IExpressionPropertyValue items by name or
    /// index, take IRow and IFields inputs, and return IDomain objects by name or index. Its vtable
    /// follows the written order, with Count last.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5EE90737-0295-4651-B044-07BB333ABADA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExpressionPropertySet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddProperty([In, MarshalAs(UnmanagedType.Interface)] IExpressionPropertyValue Value);
        /// <summary>
        /// Value is marshaled as a VARIANT, so any boxed primitive, string or null can be passed;
        /// Name and Description go as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPropertyByValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.BStr)] string Description);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExpressionPropertyValue GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// GetValueByIndex and the domain getters that take idx use a plain int position, and Count
        /// is the only count member declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IExpressionPropertyValue GetValueByIndex([In] int idx);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFieldAlias([In, MarshalAs(UnmanagedType.BStr)] string fieldName, [In, MarshalAs(UnmanagedType.BStr)] string aliasName);
        /// <summary>
        /// InitializeJoinedRow takes an IPLTSJoinedRowDomains besides the row, while AddJoinedRow
        /// takes the row alone. The joined-domain getters are separate slots from GetDomainByName
        /// and GetDomainByIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeJoinedRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In, MarshalAs(UnmanagedType.Interface)] IPLTSJoinedRowDomains pDomains);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddJoinedRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDomain GetJoinedDomainByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDomain GetJoinedDomainByIndex([In] int idx);
        /// <summary>
        /// fields is an IFields interface pointer, passed without any row.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeFields([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields fields);
        /// <summary>
        /// Declared last, Count occupies the final vtable slot, so adding a member before it moves
        /// that slot.
        /// </summary>
        int Count { get; }
    }
}
