/*
 * Gathers the inputs for generating a geodatabase into one native object. Init takes a layer
 * options collection filled through GPGenerateLayerOptionsClass, an extent geometry, an output
 * spatial reference, attachment and sync settings, and a JSON string of further options. The
 * object can then be written to XML or a stream and read back, and all of its values stay on the
 * native side.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("75C85E76-B3DF-4D03-A228-AEEAD620BC2B")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GPGenerateGeodatabaseParamsClass : GPGenerateGeodatabaseParams, IGPGenerateGeodatabaseParams, IXMLSerialize, IPersistStream, IPersist
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] IGPGenerateLayerOptions LayerOptions, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Extent, [In][MarshalAs(UnmanagedType.Interface)] ISpatialReference OutSpatialReference, [In] bool ReturnAttachments, [In] esriSyncModel model, [In] esriAttachmentsSyncDirection AttachmentsSyncDirection, [In][MarshalAs(UnmanagedType.BStr)] string replicaOptionsJSON);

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
		/// IPersist gets its own explicit GetClassID bound to that interface's slot, while the
		/// public GetClassID serves IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
	}
}
