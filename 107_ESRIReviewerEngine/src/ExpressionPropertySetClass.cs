/*
 * Wraps a native, creatable COM class that holds named expression values. Callers add values one
 * at a time or load them from geodatabase rows, joined rows or field sets, then read them back by
 * name or position. All state lives in the native object behind the wrapper, so calls made through
 * any reference to that object act on the same content. Domain and alias methods work on the same
 * instance as the row-loading methods. Failed calls throw COMExceptions, as no member uses
 * PreserveSig.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
  /// <summary>
  /// Instantiating this class creates the native object through its CLSID. With no class interface,
  /// only IExpressionPropertySet members are callable from COM clients.
  /// </summary>
  [Guid("7E9D0F98-D5C0-4C87-BA69-4A907ECCC4D2")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ComImport]
  public class ExpressionPropertySetClass : ExpressionPropertySet, IExpressionPropertySet
  {
    /// <summary>
    /// Takes an already built value object, whereas AddPropertyByValue below builds one from
    /// separate parts.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddProperty([In][MarshalAs(UnmanagedType.Interface)] IExpressionPropertyValue Value);
    /// <summary>
    /// The value is marshaled as a VARIANT. For example, a boxed int becomes VT_I4, a string
    /// becomes VT_BSTR and null becomes VT_EMPTY, so its COM type follows the runtime type of the
    /// boxed value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddPropertyByValue([In][MarshalAs(UnmanagedType.BStr)] string name, [In][MarshalAs(UnmanagedType.Struct)] object Value, [In][MarshalAs(UnmanagedType.BStr)] string Description);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern IExpressionPropertyValue GetValue([In][MarshalAs(UnmanagedType.BStr)] string name);
    /// <summary>
    /// The index is passed as a plain 32-bit integer. Any range checking happens on the native
    /// side, and a rejected index surfaces as a COMException.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern IExpressionPropertyValue GetValueByIndex([In] int idx);
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Clear();
    /// <summary>
    /// The row crosses as an IRow interface pointer. The native object receives a reference to the
    /// same row, not a copy made by the marshaler.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void InitializeRow([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void ReplaceRow([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geodatabase.IDomain GetDomainByName([In][MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geodatabase.IDomain GetDomainByIndex([In] int idx);
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetFieldAlias([In][MarshalAs(UnmanagedType.BStr)] string fieldName, [In][MarshalAs(UnmanagedType.BStr)] string aliasName);
    /// <summary>
    /// Pairs a row with a joined-row domain source in one call. The Joined domain getters below
    /// take the same name and index forms as the plain ones.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void InitializeJoinedRow([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In][MarshalAs(UnmanagedType.Interface)] IPLTSJoinedRowDomains pDomains);
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddJoinedRow([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geodatabase.IDomain GetJoinedDomainByName([In][MarshalAs(UnmanagedType.BStr)] string Name);
    [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geodatabase.IDomain GetJoinedDomainByIndex([In] int idx);
    [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void InitializeFields([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields fields);
    /// <summary>
    /// Read-only; the value is fetched from the native object on each access.
    /// </summary>
    public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
  }
}
