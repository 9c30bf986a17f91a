using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// FieldDomainInfos class implementation
	/// </summary>
	[ComImport]
	[Guid("2AA03FAD-ECE0-437C-9D1D-37F7BD88BBCF")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    public class FieldDomainInfosClass 
        : FieldDomainInfos
        , IFieldDomainInfos
        , IXMLSerialize
        , IPersistStream
        , IXMLVersionSupport
	{

		#region UnsupportedIFieldDomainInfosMembers

		/// <summary>
		/// Removes the object located at index in the collection.
		/// </summary>
		/// <param name="Index">Index of the object to remove.</param>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove
			(
			[In]
			int Index
			) ;

		/// <summary>
		/// Removes all objects from the collection.
		/// </summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll(
			) ;

		/// <summary>
        /// Add appends a IFieldDomainInfo object to the collection.
		/// </summary>
        /// <param name="pFieldDomainInfo">The IFieldDomainInfo object to add to the collection.</param>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IFieldDomainInfo pFieldDomainInfo
			) ;
		/// <summary>
		/// Insert inserts a object at index location in the collection.
		/// </summary>
		/// <param name="Index">The index where the object will be inserted.</param>
        /// <param name="pFieldDomainInfo">The IFieldDomainInfo object to insert into the collection.</param>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert
			(
			[In]
			int Index,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IFieldDomainInfo pFieldDomainInfo
			) ;
		#endregion UnsupportedIFieldDomainInfosMembers

		#region UnsupportedIXMLSerializeMembers


        /// <summary>
        /// Takes an instance of an IXMLSerializeData coclass and writes out the internal state of the object to the object.
        /// </summary>
        /// <param name="data">IXMLSerializeData object where the internal state of the object will be written out.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IXMLSerializeData data
			) ;

        /// <summary>
        /// Takes an instance of an IXMLSerializeData coclass (that represents an IXMLSerializeData object) and sets the internal state of the object.
        /// </summary>
        /// <param name="data">IXMLSerializeData object that the internal state of the object will be populated with.</param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IXMLSerializeData data
			) ;
		#endregion UnsupportedIXMLSerializeMembers

		#region UnsupportedIPersistStreamMembers


		/// <summary>
		/// Serves IPersistStream, which inherits this slot from IPersist. This class lists no
		/// IPersist interface and has no explicit IPersist.GetClassID, so this single public method
		/// answers for the class identifier. The identifier comes back through the out parameter
		/// and replaces whatever the caller's Guid variable held before the call. Keep the out
		/// modifier: COM writes the value into caller-provided storage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out
			System.Guid	pClassID
			) ;
		/// <summary>Returns true if the object has been modified since it was last saved or initialized.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty(
			) ;

		/// <summary>Initializes the object from a stream using its internal Load method.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IStream pstm
			) ;
		/// <summary>Saves the object to a stream using its internal Save method.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IStream pstm,
			[In]
			int fClearDirty
			) ;
		/// <summary>Returns the maximum size required to save the object to a stream.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out
			_ULARGE_INTEGER	pcbSize
			) ;
		#endregion UnsupportedIPersistStreamMembers
		#region UnsupportedIXMLVersionSupportMembers
		 /// <summary>
        /// The minimum namespace supported by this object.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            // The namespace comes back as a BSTR and is copied into a managed string by the
            // marshaller, which also frees the native buffer. The property has only a getter,
            // matching the read-only IXMLVersionSupport member. The collection itself does not
            // declare IDocumentVersionSupportGEN, unlike FieldDomainInfoClass, so version
            // conversion is not offered here.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

		#endregion UnsupportedIXMLVersionSupportMembers
	}
}
