/*
 * Wraps a creatable COM collection of IGPSyncLayerOption objects, and the runtime routes each
 * bodiless extern member to the COM object registered under the class GUID. Items enter through
 * Add or, at a chosen position, through Insert. They leave by index through Remove, or all at once
 * through RemoveAll, and Count reports the current size. The whole list persists either as XML via
 * Serialize and Deserialize or as bytes via Save and Load on a COM stream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("2D97F821-2E60-4998-8A12-35D2C94F577E")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPSyncLayerOptionsClass : GPSyncLayerOptions, IGPSyncLayerOptions, IXMLSerialize, IPersistStream, IPersist
	{
		public virtual extern int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] IGPSyncLayerOption layerOption);

		/// <summary>
		/// Nothing on the .NET side checks Index against Count. Any handling of an out-of-range
		/// position happens inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IGPSyncLayerOption layerOption);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int. Under the IPersistStream contract, a nonzero
		/// value asks the object to clear its dirty flag once writing succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// This is an explicit IPersist slot. The public GetClassID above answers callers that hold
		/// IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
	}
}
