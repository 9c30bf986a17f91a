/*
 * Exposes a COM rule-engine row object to managed code, where every member is an extern stub with
 * no managed body, so the runtime forwards each call to the underlying COM object through the
 * interface it belongs to. Field values cross the boundary as VARIANTs addressed by integer index,
 * strings as BSTRs and object references as COM interface pointers. No state is kept in this
 * class; whatever a call reads or changes lives in the COM object, so the result of a call depends
 * on earlier calls made on that same object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	/// <summary>
	/// ComImport with this Guid makes a plain new create the COM object with that class identifier,
	/// and ClassInterfaceType.None stops a managed class interface from being generated, so callers
	/// reach members through the listed interfaces.
	/// </summary>
	[Guid("A07E9CB1-9A95-11D2-891A-0000F877762D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class AttributedRelationshipClass_2 : AttributedRelationship, IRow, IRowBuffer, IRowEvents, IValidate, IRowChanges, IRowCompare, IRowEdit, IRelationship, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
	{
		/// <summary>
		/// These are explicit interface properties, reachable only through an IRow reference, and
		/// because the getters are InternalCall each read goes to the COM object rather than to a
		/// managed field.
		/// </summary>
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// The table comes back as a COM interface pointer, which the runtime wraps in a runtime
		/// callable wrapper before the caller sees it.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

	
		//
		// IRow Members
		//	
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Store();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Delete();
		
		
		//
		// IRowEvents Members
		//

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void OnChanged();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void OnDelete();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void OnInitialize();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void OnNew();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void OnValidate();


		//
		// IValidate Members
		//

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]	
		public extern virtual IFields GetInvalidFields();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]	
		public extern virtual IEnumRule GetInvalidRules();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]	
		public extern virtual IEnumRule GetInvalidRulesByField([MarshalAs(UnmanagedType.BStr), In] string FieldName);
		/// <summary>
		/// ErrorMessage is an out BSTR, so the COM side allocates the text and the marshaller turns
		/// it into a managed string and frees the BSTR; read it together with the bool result.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual bool Validate([MarshalAs(UnmanagedType.BStr), Out] out string ErrorMessage);


		/// <summary>
		/// SpecialName marks this as a property accessor, so languages with indexed properties may
		/// show it as OriginalValue[Index]; the VARIANT result arrives as object, so a VT_I4 value
		/// comes back as a boxed int.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]	
		public extern virtual object get_OriginalValue([In] int Index);

		//
		// IRowEdit Members
		//
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void DeleteSet([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ISet Rows);


		//
		// ISupportErrorInfo Members
		//
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
		

		// IRowBuffer members, as callers in other parts implement them.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IRowBuffer.get_Value([In] int Index);
		/// <summary>
		/// Value is marshalled as a VARIANT, so a boxed int becomes VT_I4, a string becomes VT_BSTR
		/// and null becomes VT_EMPTY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IRowBuffer.set_Value([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IRowBuffer.Fields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IRow members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object IRow.get_Value([System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// IRow and IRowBuffer each have their own explicit get_Value and set_Value, so which one
		/// runs depends on the interface reference the caller holds.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IRow.set_Value([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields IRow.Fields { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}

}
