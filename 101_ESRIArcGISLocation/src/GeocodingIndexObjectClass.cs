/*
 * Presents a native COM row object to .NET through many geodatabase interfaces, all implemented by
 * extern InternalCall stubs that the runtime forwards to the COM object identified by the class
 * Guid. Field values, the subtype code and change tracking are held by the native row, not by
 * managed fields, so public methods and their interface-qualified twins act on the same object.
 * Values travel as VARIANTs (UnmanagedType.Struct), object arguments as interface pointers and
 * strings as BSTRs. Failing HRESULTs surface as exceptions instead of return codes.
 */
using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Location
{
	/// <summary>
	/// FHidden keeps the coclass out of type-library browsers while FCanCreate still permits
	/// creation; with ClassInterfaceType.None the only entry points are the listed interfaces.
	/// </summary>
	[ComImport, Guid("6DD9138E-D42C-11D3-9F71-00C04F8ED1C4"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
	public class GeocodingIndexObjectClass : GeocodingIndexObject, IRow, IRowBuffer, IRowEvents, IRowSubtypes, IRowChanges, IValidate, IObject, IRowEdit, IRelatedObjectEvents, IRowCompare, ISupportErrorInfo
	{
        /// <summary>
        /// Explicit IRowSubtypes property: both accessors are InternalCall stubs, so a caller
        /// holding IRowSubtypes reaches the native object just as the public get_SubtypeCode and
        /// set_SubtypeCode methods do.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Explicit IObject.Class getter; the return is marshaled from an interface pointer to the
		/// managed IObjectClass.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Explicit IRow.OID is read-only and typed long, so callers holding an IRow get a 64-bit
		/// value.
		/// </summary>
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// Index selects a field position in the row. The value comes back as a VARIANT, which the
		/// marshaler turns into a boxed managed object, or null for an empty VARIANT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int Index);
		/// <summary>
		/// The managed object is marshaled to a VARIANT before the native row receives it for the
		/// given field index.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// SpecialName marks these accessor-style methods, like get_HasOID and get_OID below, as
		/// names with special meaning to tools.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields get_Fields();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_HasOID();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_OID();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITable get_Table();
		/// <summary>
		/// Store and Delete take no arguments and act on the native row itself; failure surfaces as
		/// an exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Store();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
		/// <summary>
		/// Interface-qualified IRowBuffer.get_Value, callable only through an IRowBuffer reference;
		/// it uses the same VARIANT marshaling as the public get_Value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);
		/// <summary>
		/// Counterpart setter for IRowBuffer callers; the object is converted to a VARIANT before
		/// it reaches the native row.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Read-only explicit IRowBuffer.Fields property; its getter marshals an interface pointer
		/// back as IFields.
		/// </summary>
		extern IFields IRowBuffer.Fields
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The IRowEvents notifications, from OnChanged through OnValidate, take no arguments and
		/// forward straight to the native row.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnChanged();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnDelete();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnInitialize();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnNew();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnValidate();
		/// <summary>
		/// Public subtype accessors that reach the same native object as the explicit
		/// IRowSubtypes.SubtypeCode property above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern int get_SubtypeCode();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern void set_SubtypeCode([In] int SubtypeCode);
		/// <summary>
		/// Takes no arguments and acts only on the native row.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitDefaultValues();
		/// <summary>
		/// Index selects a field; the bool is the native row's answer for that field.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_ValueChanged([In] int Index);
		/// <summary>
		/// Takes the same field index as get_Value and returns its VARIANT as a boxed managed
		/// object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_OriginalValue([In] int Index);
		/// <summary>
		/// GetInvalidFields returns an IFields, and the two GetInvalidRules calls return IEnumRule
		/// enumerators, each marshaled from an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFields GetInvalidFields();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRules();
		/// <summary>
		/// FieldName crosses as a BSTR, so the managed string is copied into a native string for
		/// the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumRule GetInvalidRulesByField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
		/// <summary>
		/// Validate returns the native bool and fills errorMessage from an out BSTR, which the
		/// marshaler converts to a managed string and frees.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Validate([MarshalAs(UnmanagedType.BStr)] out string errorMessage);
		/// <summary>
		/// Explicit IObject members follow, reachable only through an IObject reference and
		/// forwarded to the same native object as the public members.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IObject.get_Value([In] int Index);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		extern void IObject.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		extern IFields IObject.Fields
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// IObject.HasOID and IObject.OID are read-only here, and OID is typed long like IRow.OID.
		/// </summary>
		extern bool IObject.HasOID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		extern long IObject.OID
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		extern ITable IObject.Table
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Explicit IObject.Store and IObject.Delete take no arguments, like the public Store and
		/// Delete.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IObject.Store();
		/// <summary>
		/// Public accessor for the object class, marshaled back from an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IObjectClass get_Class();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IObject.Delete();
		/// <summary>
		/// Rows crosses as an ISet interface pointer, and the call returns nothing to managed code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSet([In, MarshalAs(UnmanagedType.Interface)] ISet Rows);
		/// <summary>
		/// The IRelatedObjectEvents callbacks below receive the relationship class and the changed
		/// object as interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectChanged([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectMoved([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In, MarshalAs(UnmanagedType.Interface)] ILine moveVector);
		/// <summary>
		/// The set variants take two ISet interface pointers from esriSystem, written fully
		/// qualified, plus the same moveVector line as RelatedObjectMoved.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetMoved([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ILine moveVector);
		/// <summary>
		/// Origin is an interface pointer and Angle a double passed by value;
		/// RelatedObjectSetRotated below takes the same pair.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectRotated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RelatedObjectSetRotated([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] IPoint Origin, double Angle);
		/// <summary>
		/// get_IsEqual compares this row with otherRow, passed as an IRow interface pointer, and
		/// returns the native bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		public virtual extern bool get_IsEqual([In, MarshalAs(UnmanagedType.Interface)] IRow otherRow);
		/// <summary>
		/// riid is passed by reference as a Guid. Under ISupportErrorInfo the native object answers
		/// whether that interface reports rich error information, and a failure HRESULT becomes an
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		// IRow members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
