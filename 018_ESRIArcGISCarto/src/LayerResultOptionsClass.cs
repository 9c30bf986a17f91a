/*
 * Wraps a creatable COM object of layer result options, of which C# declares only the persistence
 * and version-support side. Each member is an extern InternalCall forwarded to the COM object. The
 * options can be written as XML or to a binary stream, report the oldest XML namespace they
 * support, and be checked and converted for a given document version.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{

	[Guid("80308F69-EE5A-457A-AD33-9F897C70EA40")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class LayerResultOptionsClass : LayerResultOptions, ILayerResultOptions, IXMLSerialize, IPersistStream, IXMLVersionSupport, IDocumentVersionSupportGEN
	{

		#region "IXMLSerialize implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		#endregion

		#region "IPersistStream implementations"

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region "IXMLVersionSupport properties"

		/// <summary>
		/// The BSTR the COM object returns is turned into a managed string by the marshaler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
		#endregion

		#region "IDocumentVersionSupportGEN implementations"

		/// <summary>
		/// IsSupportedAtVersion answers for docVersion; ConvertToSupportedObject returns a COM
		/// VARIANT, which the marshaler turns into a managed object whose runtime type depends on
		/// the COM side, so cast it with a type check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
		#endregion
	}
}
