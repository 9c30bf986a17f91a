/*
 * Wraps a creatable COM class for use from .NET: each member is an extern declaration with no
 * managed body, so the runtime forwards every call to the COM object the class GUID identifies.
 * Through its interfaces the object can be written to and read from XML, saved to or loaded from a
 * COM stream, and asked for its class identity and minimum supported XML namespace.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.GlobeCore
{
	/// <summary>
	/// FCanCreate marks the coclass as creatable, so using new on this type creates the COM object
	/// named by the Guid attribute.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5E09EE98-0FE2-4B66-9F92-A00FE376DABE")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GlobeLegendInfoClass : GlobeLegendInfo, IGlobeLegendInfo, IXMLSerialize, IPersistStream, IPersist, IXMLVersionSupport
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// IPersistStream and IPersist both declare GetClassID; this explicit form answers calls
		/// made through IPersist, while the public method above serves the other interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// The BStr return marshaling turns the COM string into a managed string.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
