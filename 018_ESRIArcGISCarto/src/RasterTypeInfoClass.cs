/*
 * Declares a managed proxy for a COM raster type information object whose state can be written
 * either as XML through IXMLSerialize or as a binary stream through IPersistStream. Creating the
 * class instantiates the COM object named by its Guid attribute, and each extern member is
 * forwarded to that object. Failed calls come back as exceptions, and ISupportErrorInfo lets
 * callers ask whether an interface reports rich error information.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// An instantiable RasterTypeInfo class for everyday use
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5860CE85-CB80-4C9C-BD85-CD2B375F4CAC")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterTypeInfoClass : RasterTypeInfo, IRasterTypeInfo, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist, ISupportErrorInfo
	{
		/// <summary>
		/// Serialize writes into, and Deserialize reads from, the IXMLSerializeData object the
		/// caller supplies, so data read back should come from a matching Serialize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// This is read-only and is returned as a BSTR.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// Load expects a stream written by Save, and a nonzero fClearDirty asks the object to
		/// clear its dirty state after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// This gives IPersist a separate slot from the public GetClassID used by IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// riid is the interface ID being asked about, and it is passed by reference because COM
		/// takes a pointer to a GUID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
