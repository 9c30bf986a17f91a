/*
 * Wraps the COM row coclass so managed code can read and write field values, store or delete the
 * row, validate it, and receive edit and relationship callbacks. Every member is an extern stub
 * the runtime forwards to the native object. Values cross as VARIANTs in object form, strings as
 * BSTRs and interfaces as COM pointers. IRow and IRowBuffer both declare get_Value, set_Value and
 * Fields, so each set is implemented explicitly, and the version that runs depends on the
 * interface reference the caller holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("F94F7533-9FDF-11D0-BEC7-00805F7C4268")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RowClass : Row, IRow, IRowBuffer, IRowEvents, IRowSubtypes, IRowChanges, IRowCompare, IRowEdit, IValidate, IRelatedObjectEvents, ISupportErrorInfo
	{
        /// <summary>
        /// SubtypeCode is explicit and read-write, so both accessors are reached only through an
        /// IRowSubtypes reference.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// HasOID, OID and Table are explicit IRow getters; OID is a 64-bit long, so values above
		/// Int32.MaxValue need no narrowing on the managed side.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// Store and Delete take no arguments and return void, so a caller sees either a normal
		/// return or a COMException from a failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Store();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// The IRowEvents notifications from OnChanged through OnNew take no arguments, so no data
		/// is marshaled for them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnChanged();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnInitialize();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnNew();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnValidate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitDefaultValues();

		/// <summary>
		/// Index is a 32-bit field position, and the original value comes back as a VARIANT
		/// unmarshaled to object: VT_I4 becomes a boxed int, VT_EMPTY becomes null and VT_NULL
		/// becomes DBNull.Value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_OriginalValue([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSet([In] [MarshalAs(UnmanagedType.Interface)] ISet Rows);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields GetInvalidFields();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRules();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRulesByField([In] [MarshalAs(UnmanagedType.BStr)] string FieldName);

		/// <summary>
		/// ErrorMessage is an out BSTR that the runtime turns into a managed string after the call,
		/// alongside the bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string ErrorMessage);

		/// <summary>
		/// The IRelatedObjectEvents callbacks take the relationship class first, then the object or
		/// sets involved. Moves also carry an ILine vector, and rotations an IPoint origin with a
		/// double Angle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectChanged([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectMoved([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In] [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetMoved([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ILine moveVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectRotated([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetRotated([In] [MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatNeedToChange, [In] [MarshalAs(UnmanagedType.Interface)] ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		// IRowBuffer members, as callers in other parts implement them.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);
		/// <summary>
		/// Value is marshaled to a VARIANT on the way in; for example, a managed string becomes
		/// VT_BSTR and a boxed int becomes VT_I4.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IRow members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IRow.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// This set_Value matches IRowBuffer's but is a separate explicit implementation, so a cast
		/// to IRow selects this one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
