/*
 * Declares a COM-bound row class whose extern members have no managed body and are bound to the
 * COM object created from the Guid CLSID. IRow, IObject and IRowBuffer each get their own explicit
 * get_Value, set_Value and Fields. A value read or written therefore goes to the slot of whichever
 * interface reference the caller uses. Public Store and Delete serve the listed interfaces other
 * than IObject, whose versions are explicit. Field values cross as VARIANTs through
 * UnmanagedType.Struct, and interface-typed results cross as COM interface pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport()]
	[Guid("7A566981-C114-11D2-8A28-006097AFF44E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ObjectClass_2 : Object, IRow, IRowBuffer, IRowEvents, IRowChanges, IRowCompare, IRowEdit, IRowSubtypes, IValidate, IObject, IRelatedObjectEvents, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
        /// <summary>
        /// This property can be reached only through IRowSubtypes, and it is read and written as a
        /// 32-bit int.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// OID is a 64-bit long here, so narrowing it to int loses any value above 2,147,483,647.
		/// </summary>
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// By C# implicit implementation, the public Store and Delete serve every listed interface
		/// that declares them, except IObject, whose versions are explicit below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Delete();
		/// <summary>
		/// The On methods take no arguments and return nothing, so a failure they report reaches
		/// the caller only as an exception raised from the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnDelete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnInitialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnNew();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnValidate();
		/// <summary>
		/// The VARIANT for field Index is unboxed into a managed object. For example, VT_I4 arrives
		/// as an int, VT_NULL as DBNull.Value and VT_EMPTY as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object get_OriginalValue([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DeleteSet([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ISet Rows);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InitDefaultValues();
		/// <summary>
		/// This method and the two GetInvalidRules methods below return interface pointers that the
		/// caller then enumerates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IFields GetInvalidFields();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IEnumRule GetInvalidRules();
		/// <summary>
		/// The field name is sent as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IEnumRule GetInvalidRulesByField([MarshalAs(UnmanagedType.BStr), In] string FieldName);
		/// <summary>
		/// The bool return has no MarshalAs, so COM interop treats it as a VARIANT_BOOL. The
		/// message comes back in ErrorMessage as a BSTR converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Validate([MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);
		/// <summary>
		/// These explicit IObject versions can be reached only through an IObject reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObject.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IObject.Delete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RelatedObjectChanged([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] IObject objectThatChanged);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RelatedObjectMoved([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.ILine moveVector);
		/// <summary>
		/// The set variants take two ISet pointers, one for the objects that changed and one for
		/// those that must change, instead of a single IObject.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RelatedObjectSetMoved([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		/// <summary>
		/// Origin crosses as an IPoint interface pointer, and Angle crosses as a plain double
		/// passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RelatedObjectRotated([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RelatedObjectSetRotated([MarshalAs(UnmanagedType.Interface), In] IRelationshipClass RelationshipClass, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);
		/// <summary>
		/// riid is passed by ref, so the GUID crosses as a pointer, which is the form COM expects
		/// for an interface id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);

		// IRowBuffer members, as callers in other parts implement them.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);
		/// <summary>
		/// Value crosses as a VARIANT. For example, a managed int becomes VT_I4 and null becomes
		/// VT_EMPTY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Fields is read-only through IRowBuffer.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IObject members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IObject.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// IObject keeps its own set_Value slot, so writes through an IObject reference land here
		/// and not in the IRowBuffer or IRow versions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IObject.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IObject.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IObject.HasOID { get; }
		extern long IObject.OID { get; }
		extern ESRI.ArcGIS.Geodatabase.ITable IObject.Table { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IRow members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IRow.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// IRow has its own separate value slot, so a write here goes only through an IRow
		/// reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
