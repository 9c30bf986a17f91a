/*
 * Binds a COM coclass that places markers inside a polygon to managed code, with no method bodies:
 * each extern member marked InternalCall is routed by the runtime to the COM object created from
 * the class Guid. Its interfaces cover placement (Reset takes a geometry and NextTransformation
 * hands out affine transforms), graphic attributes addressed by integer ids, edit interaction,
 * stream persistence, clipping and document version checks. Calls and state all live on the COM
 * side, so the only work done here is argument marshaling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// ClassInterfaceType.None generates no class interface for COM, so callers work through the
	/// listed interfaces, and FCanCreate lets managed code create the object with new.
	/// </summary>
	[ComImport, Guid("6D20682F-1A9B-4087-BCC3-0C9AA662D52D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MarkerPlacementRandomInPolygonClass : MarkerPlacementRandomInPolygon, IMarkerPlacement, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, IClippingMethod, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry geom);

		/// <summary>
		/// Each call yields an IAffineTransformation2D interface pointer, which is a reference to a
		/// COM object and not a managed copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IAffineTransformation2D NextTransformation();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);

		/// <summary>
		/// The value is marshaled as a VARIANT, so callers get a boxed object and must cast it to
		/// the type they expect for that attribute id.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// These three members are explicit implementations, so they can be read only through an
		/// IGraphicAttributes2 reference and not through a variable typed as this class.
		/// </summary>
		extern int IGraphicAttributes2.GraphicAttributeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IGraphicAttributes2.this[[In] int attrIndex]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IGraphicAttributes2.ClassName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// IPersist and IPersistStream both declare GetClassID, so the public method above serves
		/// IPersist and class-typed calls, and this explicit one answers calls made through
		/// IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is passed as a plain int in the style of a COM BOOL flag, where zero is
		/// false and nonzero is true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
}
