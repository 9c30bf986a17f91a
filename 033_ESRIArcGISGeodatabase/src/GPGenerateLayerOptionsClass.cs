/*
 * Keeps an ordered list of per-layer options inside a native object. Options built with
 * GPGenerateLayerOptionClass go in through Add or Insert and come out through Remove or RemoveAll.
 * The filled collection is what GPGenerateGeodatabaseParamsClass.Init takes, and it can also be
 * saved and restored through XML or a stream.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("7831CCA2-5C58-4A36-8CF1-E1EEC2F9467A")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPGenerateLayerOptionsClass : GPGenerateLayerOptions, IGPGenerateLayerOptions, IXMLSerialize, IPersistStream, IPersist
	{
		/// <summary>
		/// Index goes straight to the native collection with no range check here, so what an
		/// out-of-range index does is decided natively.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Add takes no position, whereas Insert takes an Index, so Insert is the member to use
		/// when order in the list matters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] IGPGenerateLayerOption layerOption);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IGPGenerateLayerOption layerOption);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// IPersist gets an explicit GetClassID on its own slot; the public GetClassID serves
		/// IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
	}
}
