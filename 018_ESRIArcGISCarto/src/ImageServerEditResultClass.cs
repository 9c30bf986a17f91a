/*
 * Wraps a creatable COM object for one image server edit result. Managed code can write it to XML
 * with Serialize and read it back with Deserialize, or persist it in a binary stream through Load,
 * Save and GetSizeMax. InterfaceSupportsErrorInfo reports which interfaces give rich error
 * information.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("A5E8EDB6-0D08-4145-B696-D64C71897819"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ImageServerEditResultClass : ImageServerEditResult, IImageServerEditResult, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist, ISupportErrorInfo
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports, as a 64-bit unsigned count, the largest number of bytes that a following Save
		/// may need, so a caller can size the stream first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// riid is passed by reference because COM expects a pointer to the interface ID rather
		/// than a copy of it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
