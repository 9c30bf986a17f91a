/*
 * Wraps a COM coclass for a marker-based text background, with every extern InternalCall member
 * forwarded by the runtime to the COM object created from the class Guid. Drawing members take a
 * device context handle as an int along with a transformation, while the geometry queries return
 * or fill in boundaries and envelopes. Stream persistence, cloning and XML serialization let the
 * object be saved, copied and restored. Managed code holds no fields, so all state stays in the
 * COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// With no class interface and FCanCreate set, the object can be created with new, and its
	/// members are used through the interfaces it lists.
	/// </summary>
	[ComImport, Guid("C5C02D50-7282-11D2-9816-0080C7E04196"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class MarkerTextBackgroundClass : MarkerTextBackground, IMarkerTextBackground, ITextBackground, ITextBackground2, IQueryGeometry, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, IDisplayName, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
		/// <summary>
		/// The caller supplies the IPolygon boundary, and the method returns nothing, so any result
		/// comes back through that polygon object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform);

		/// <summary>
		/// These explicit ITextBackground versions of QueryBoundary and Draw are chosen when the
		/// call goes through an ITextBackground reference, and the public ones above serve other
		/// references and class-typed calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITextBackground.QueryBoundary([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITextBackground.Draw([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation transform);

		/// <summary>
		/// Unlike QueryEnvelope below, this method returns a new IGeometry reference instead of
		/// filling an object owned by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetGeometry([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry drawGeometry);

		/// <summary>
		/// The envelope is passed in by the caller and the method returns void, so the caller
		/// creates the IEnvelope before the call and reads it afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryEnvelope([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry drawGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// In this class the roles are reversed: the public GetClassID serves IPersistStream, and
		/// this explicit one answers calls through IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// The copy comes back typed as IClone, so callers cast it to the interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		/// <summary>
		/// IsEqual and IsIdentical both compare against another IClone, and they are two separate
		/// COM calls whose results can differ.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Serialize and Deserialize both work on an IXMLSerializeData object supplied by the
		/// caller instead of on a stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	}
}
