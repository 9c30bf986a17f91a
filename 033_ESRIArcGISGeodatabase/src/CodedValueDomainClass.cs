/*
 * Wraps a COM coded-value domain for managed callers, where every member is an extern InternalCall
 * stub with no managed body, so the runtime forwards each call to the COM object that holds the
 * list of value and name pairs. Codes are added and removed by value as VARIANTs, read back by
 * integer index through get_Value and get_Name, and counted through CodeCount. Because the sort
 * methods and the index-based readers act on the same COM-side list, the position a given index
 * returns depends on the sorts and edits made before. Domain properties, cloning, persistence,
 * schema locks and XML serialization are passed through in the same way.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{

	/// <summary>
	/// ComImport with this Guid makes a plain new create the COM object with that class identifier,
	/// and ClassInterfaceType.None means callers reach members through the listed interfaces.
	/// </summary>
	[Guid("F84C6C1B-47FF-11D2-9933-0000F80372B4")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class CodedValueDomainClass : CodedValueDomain, IDomain, ICodedValueDomain, ICodedValueDomain2, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ISchemaLock, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{

		//
		// IDomain Members
		//
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual bool MemberOf([MarshalAs(UnmanagedType.Struct), In] object Value);

		//
		// ICodedValueDomain Members
		//
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]	
		public extern virtual object get_Value([In] int Index);
		/// <summary>
		/// Value goes across as a VARIANT and Name as a BSTR, so a managed int code becomes VT_I4
		/// and a string code becomes VT_BSTR.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void AddCode([MarshalAs(UnmanagedType.Struct), In] object Value, [MarshalAs(UnmanagedType.BStr), In] string Name);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void DeleteCode([MarshalAs(UnmanagedType.Struct), In] object Value);


		//
		// ICodedValueDomain2 Members
		//
		extern int ICodedValueDomain2.CodeCount
		{
			// CodeCount is implemented twice, once per interface, and each getter reads the count
			// from the COM object on every access.
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// This indexer exists only through an ICodedValueDomain2 reference and returns a BSTR
		/// converted to a managed string for the given position.
		/// </summary>
		extern string ICodedValueDomain2.this[[In] int Index]
		{
			[MethodImplAttribute(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// ICodedValueDomain2 gets its own explicit AddCode and DeleteCode, so which stub runs
		/// depends on the interface reference the caller holds.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ICodedValueDomain2.AddCode([MarshalAs(UnmanagedType.Struct), In] object Value, [MarshalAs(UnmanagedType.BStr), In] string Name);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ICodedValueDomain2.DeleteCode([MarshalAs(UnmanagedType.Struct), In] object Value);


		/// <summary>
		/// A sort reorders the COM-side list, so indexes read through get_Value or get_Name before
		/// the sort may point at different codes afterwards.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void SortByName(bool descending);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void SortByValue(bool descending);
	
		// 
		// IClone interface members
		// 
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]	
		public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();
	
		/// <summary>
		/// Assign takes another IClone object as its source, so the source must be a COM object
		/// reachable through IClone.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone src);
	
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
	
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);

		//
		// IPersistStream Members
		//
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);
		/// <summary>
		/// The explicit IPersistStream.GetClassID stands beside the public GetClassID, so the one
		/// that runs depends on the type of the reference used.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// pcbSize is an out struct filled by the COM object, so whatever the caller passed in is
		/// overwritten.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		//
		// ISchemaLock Members
		//
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void ChangeSchemaLock([In] esriSchemaLock schemaLock);
		/// <summary>
		/// Lock information comes back through an out interface pointer rather than a return value.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);

		//
		// IXMLSerialize Members
		//
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Serialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public extern virtual void Deserialize([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	    /// <summary>
	    /// get_Name is public here while get_Value is also public, so a caller can pair them by
	    /// index to read each code with its name.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern string get_Name(int Index);
	    extern int ICodedValueDomain.CodeCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Name is an explicit IDomain property, reachable only through an IDomain reference, and
        /// its BSTR result becomes a managed string.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDomain.Name { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        extern esriFieldType IDomain.FieldType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriMergePolicyType IDomain.MergePolicy { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Owner has both a getter and a setter; the setter passes the new text to the COM object
        /// as a BSTR.
        /// </summary>
        extern string IDomain.Owner { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern esriSplitPolicyType IDomain.SplitPolicy { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern esriDomainType IDomain.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Description, like Owner, can be read and written, and each access goes to the COM object
        /// rather than to a managed field.
        /// </summary>
        extern string IDomain.Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}

}
