// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Catalog
{
	/// <summary>
	/// A layer file in the catalog: IGxFile.Path names the file, IGxLayer.Layer hands out the layer
	/// it holds.
	/// </summary>
	[Guid("090A97F7-2F0E-48F6-A654-CFB79D573549")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class GxLayerClass : GxLayer, IGxLayer, IGxFile
	{
		/// <summary>
		/// Both accessors are native calls, and the layer crosses as a COM interface in each
		/// direction, so any value set must implement ILayer.
		/// </summary>
		public virtual extern ILayer Layer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		/// <summary>
		/// New, Open, Close, Edit and Save have no managed body; what each does and any error it
		/// raises come from the native object, not from this declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void New();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open();

		/// <summary>
		/// saveChanges uses default bool marshalling; the native object decides whether edits are
		/// kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close([In] bool saveChanges);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Edit();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save();

		/// <summary>
		/// The path crosses as a BStr in both directions.
		/// </summary>
		public virtual extern string Path { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
	}
}
