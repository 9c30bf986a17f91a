/*
 * Wraps a creatable COM collection of image server identify results, where Add and Insert take a
 * result and Remove and RemoveAll take results out. The whole collection can be saved and restored
 * as XML or through a binary stream. The managed class keeps no fields, and every call is
 * forwarded by the runtime to the COM object.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("018D762F-5CEA-44C5-BF16-701EF6517B36"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ImageServerIdentifyResultsClass : ImageServerIdentifyResults, IImageServerIdentifyResults, IXMLSerialize, IXMLVersionSupport, IPersistStream, IPersist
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

		/// <summary>
		/// Load reads back state from a stream of the kind that Save writes, so the two calls are
		/// used as a pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The out value is a 64-bit unsigned byte count, which gives an upper bound for the stream
		/// space a Save of the whole collection needs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Add([In][MarshalAs(UnmanagedType.Interface)] IImageServerIdentifyResult pIdentifyResult);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IImageServerIdentifyResult pIdentifyResult);
	}
}
