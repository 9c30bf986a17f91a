using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// FieldDomainInfo class implementation
	/// </summary>
	[ComImport]
	[Guid("5D908CBF-20D9-455B-A2B6-8D6B7A566ED5")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    public class FieldDomainInfoClass 
        : FieldDomainInfo
        , IFieldDomainInfo
        , IXMLSerialize
        , IPersistStream
        , IXMLVersionSupport
        , IDocumentVersionSupportGEN
	{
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
		/// Serves IPersistStream, which inherits this slot from IPersist. Unlike
		/// FeatureLayerDrawingDescriptionClass and FieldInfoClass, this class declares no explicit
		/// IPersist.GetClassID and does not list IPersist among its interfaces. Calls through an
		/// IPersistStream reference therefore land here. The class identifier is returned through
		/// the out parameter, so the caller's Guid variable is overwritten on return.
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
            // The namespace string is returned from native code as a BSTR and converted to a
            // managed string. The native buffer is freed by the marshaller, so the caller owns
            // only the managed copy. This is the only getter on this object, with no setter,
            // because IXMLVersionSupport exposes the value as read-only. The returned value tells
            // XML serialization which namespace the object can at least be written to.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
		#endregion UnsupportedIXMLVersionSupportMembers

		#region UnsupportedIDocumentVersionSupportMembers
        /// <summary>
        /// Checks if this object is supported at the specified version. If it is not, use ConvertToSupportedObject to convert it to an
        /// object that will be supported at the specified version.
        /// </summary>
        /// <param name="docVersion">Document version</param>
        /// <returns>True if object is supported at the specified iVersion. False otherwise.</returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion
			(
			[In]
			elteLixVersion docVersion
			) ;		
        
        /// <summary>
        /// Converts it to an object or objects that would result in the same (or similar) behavior in the specified version.
        /// </summary>
        /// <param name="docVersion">Document version to which to convert</param>
        /// <returns>
        /// An object that will be supported at the specified version. 
        /// Can be an array where multiple or alternate objects are returned.
        /// If not supported at all, will return null.
        /// </returns>
		[return : MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object ConvertToSupportedObject
			(
			[In]
			elteLixVersion docVersion
			) ;
		#endregion UnsupportedIDocumentVersionSupportMembers

    }

}
