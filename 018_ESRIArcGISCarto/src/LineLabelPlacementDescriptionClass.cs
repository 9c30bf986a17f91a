/*
 * Declares a managed wrapper for a COM line-label placement description object. Constructing the
 * class creates the COM object registered under the Guid attribute. The runtime forwards every
 * extern member to the matching interface slot on that object, so no logic runs in managed code
 * and all state lives in the COM object. Because ClassInterfaceType.None is set, clients reach the
 * object through the listed interfaces, not through a generated class interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The Guid is the class identifier used when this type is created with new; changing it makes
	/// construction create a different COM class or fail.
	/// </summary>
	[Guid("17729200-D19F-437F-8607-4A7995BC0928")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
	public class LineLabelPlacementDescriptionClass : LineLabelPlacementDescription, ILineLabelPlacementDescription, ILabelPlacementDescription, IXMLSerialize, IPersistStream, IXMLVersionSupport, IDocumentVersionSupportGEN
	{
		#region IXMLSerialize Members
		
        /// <summary>
        /// Writes the object's state into the caller's IXMLSerializeData; Deserialize below reads
        /// that state back into this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		
		#endregion
		
		#region IPersistStream Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// Per IPersistStream, a nonzero fClearDirty asks the object to clear its dirty flag once
        /// it has written itself to the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region IXMLVersionSupport and IDocumentVersionSupportGEN Members
		
		/// <summary>
		/// Read-only; the value arrives as a BSTR, which the marshaler turns into a managed string.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion( [In] elteLixVersion docVersion );
		
		/// <summary>
		/// The result is marshaled from a COM VARIANT, so callers receive a plain object and must
		/// cast it to the type they expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject( [In] elteLixVersion docVersion );

		#endregion
	}
}
