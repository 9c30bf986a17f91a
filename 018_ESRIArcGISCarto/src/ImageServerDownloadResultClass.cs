/*
 * Wraps a creatable COM object for a single image server download result so that managed code can
 * save its state and restore it, either as XML or through a binary stream. No logic runs in
 * managed code: each member is an extern call that the runtime forwards to the COM object.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Calling new creates the COM object registered under this Guid. Because there is no class
	/// interface, callers reach the members through the interfaces listed.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("33C20B51-FADF-4B22-943A-2287833B2AA4"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ImageServerDownloadResultClass : ImageServerDownloadResult, IImageServerDownloadResult, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist, ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_MinNamespaceSupported();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty flag once its state has been
		/// written to the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
