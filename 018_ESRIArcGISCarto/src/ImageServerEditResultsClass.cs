/*
 * Wraps a creatable COM collection of image server edit results, with calls to add a result,
 * insert one at an index, remove the one at an index or remove all. The collection as a whole can
 * be serialized to XML or persisted in a stream. The managed class holds no state of its own,
 * because every call is an extern that the runtime forwards to the COM object.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// FCanCreate marks the coclass as creatable, which lets new instantiate the COM object by the
	/// class ID given in the Guid attribute.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("D85C8520-0E3A-4532-B03A-DE081F61ABA7"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ImageServerEditResultsClass : ImageServerEditResults, IImageServerEditResults, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Add([In][MarshalAs(UnmanagedType.Interface)] IImageServerEditResult pEditResult);

		/// <summary>
		/// Insert takes the position first and the result second, while Add takes only the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IImageServerEditResult pEditesult);
	}
}
