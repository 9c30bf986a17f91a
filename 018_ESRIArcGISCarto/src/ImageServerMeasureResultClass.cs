/*
 * Wraps a creatable COM object for one image server measure result so that managed code can write
 * its state to XML, read it back, or persist it in a binary stream, and can ask which interfaces
 * give rich error information. Each member is an extern call that the runtime forwards to the COM
 * object.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// The Guid is the class ID that new uses to create the COM object, and ClassInterfaceType.None
	/// leaves only the listed interfaces as the way to reach its members.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("AE6F05AF-77E6-48C6-BA85-1E6CFE690F2C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ImageServerMeasureResultClass : ImageServerMeasureResult, IImageServerMeasureResult, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist, ISupportErrorInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_MinNamespaceSupported();

		/// <summary>
		/// Writes the state into the IXMLSerializeData passed in, and Deserialize later reads the
		/// same data back.
		/// </summary>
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
