/*
 * Exposes a COM expression property set to managed code. Creating this class makes the runtime
 * create the COM object registered under the Guid below, and each extern member forwards its call
 * to that object, which holds the properties, rows, fields and domains. Four interfaces are
 * answered by the same underlying object, so the interface a caller casts to decides only which
 * members it can reach, not which object receives the call. Property names, descriptions and
 * aliases cross as BSTRs, rows, fields and domains as interface pointers, and property values as
 * VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// Because of ComImport with ClassInterfaceType.None, no class interface is generated; managed
	/// callers use the public members or cast to one of the listed interfaces, and the runtime maps
	/// each call onto the COM object.
	/// </summary>
	[Guid("438616E7-62B0-42AA-B008-3787CC48F936")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ExpressionPropertySetClass : ExpressionPropertySet, IExpressionPropertySet, IRowExpressionPropertySet, IJoinedRowExpressionPropertySet, IFieldsExpressionPropertySet
	{
		//
		// IExpressionPropertySet implementation
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddProperty([In, MarshalAs(UnmanagedType.Interface)] IExpressionPropertyValue Value);

		/// <summary>
		/// Value is marshaled as a VARIANT, so it must be a type the interop marshaler can convert;
		/// Name and Description go across as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPropertyByValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.BStr)] string Description);

		/// <summary>
		/// The lookup by name happens inside the COM object, and any failing HRESULT it returns
		/// reaches the caller as an exception rather than as a null result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IExpressionPropertyValue GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// The valid range of idx is set by the COM object; Count, which gives that range, has no
		/// public form here and must be read through an interface cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IExpressionPropertyValue GetValueByIndex([In] int idx);

		/// <summary>
		/// This public Clear also satisfies any listed interface that has no explicit Clear of its
		/// own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		//
		// IRowExpressionPropertySet implementation
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowExpressionPropertySet.AddProperty([In, MarshalAs(UnmanagedType.Interface)] IExpressionPropertyValue Value);

		/// <summary>
		/// These IRowExpressionPropertySet members are explicit, so they can be called only after
		/// casting to that interface, yet they still reach the same COM object as the public
		/// members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowExpressionPropertySet.AddPropertyByValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.BStr)] string Description);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IExpressionPropertyValue IRowExpressionPropertySet.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IExpressionPropertyValue IRowExpressionPropertySet.GetValueByIndex([In] int idx);

		/// <summary>
		/// Count is declared extern, so the getter itself carries InternalCall and the value is
		/// read from the COM object on every access.
		/// </summary>
		extern int IRowExpressionPropertySet.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowExpressionPropertySet.Clear();

		/// <summary>
		/// IJoinedRowExpressionPropertySet declares its own explicit InitializeRow, so a call made
		/// through that interface does not land on this public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReplaceRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDomain GetDomainByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Domains can be fetched by index as well as by name; the COM object decides which indexes
		/// are valid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDomain GetDomainByIndex([In] int idx);

		//
		// IJoinedRowExpressionPropertySet implementation
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJoinedRowExpressionPropertySet.AddProperty([In, MarshalAs(UnmanagedType.Interface)] IExpressionPropertyValue Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJoinedRowExpressionPropertySet.AddPropertyByValue([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In, MarshalAs(UnmanagedType.BStr)] string Description);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IExpressionPropertyValue IJoinedRowExpressionPropertySet.GetValue([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IExpressionPropertyValue IJoinedRowExpressionPropertySet.GetValueByIndex([In] int idx);

		extern int IJoinedRowExpressionPropertySet.Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJoinedRowExpressionPropertySet.Clear();

		/// <summary>
		/// This joined-row InitializeRow is reachable only through a cast to
		/// IJoinedRowExpressionPropertySet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJoinedRowExpressionPropertySet.InitializeRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IJoinedRowExpressionPropertySet.ReplaceRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDomain IJoinedRowExpressionPropertySet.GetDomainByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDomain IJoinedRowExpressionPropertySet.GetDomainByIndex([In] int idx);

		/// <summary>
		/// Both the field name and the alias go across as BSTRs; how an unknown field name is
		/// handled is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFieldAlias([In, MarshalAs(UnmanagedType.BStr)] string fieldName, [In, MarshalAs(UnmanagedType.BStr)] string aliasName);

		/// <summary>
		/// Takes the row together with an IPLTSJoinedRowDomains object, both passed as interface
		/// pointers, as two separate arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeJoinedRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row, [In, MarshalAs(UnmanagedType.Interface)] IPLTSJoinedRowDomains pDomains);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddJoinedRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow row);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDomain GetJoinedDomainByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDomain GetJoinedDomainByIndex([In] int idx);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitializeFields([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFields fields);
	    /// <summary>
	    /// The IExpressionPropertySet Count is implemented explicitly like the other Count
	    /// properties, so the class exposes no public Count.
	    /// </summary>
	    extern int IExpressionPropertySet.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
