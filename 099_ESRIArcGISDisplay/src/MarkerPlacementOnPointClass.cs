/*
 * Wraps a native COM class that places markers, and none of its methods has a body of its own.
 * Every member is extern and marked InternalCall, so the runtime forwards each call into the COM
 * object created from the class GUID. A caller passes a geometry to Reset and then asks
 * NextTransformation for affine transformations. The graphic attribute members read and write
 * settings keyed by integer id. The persistence and document version members save, load or convert
 * the state of that same native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Because of ComImport and the GUID, new creates the native object through COM.
	/// ClassInterfaceType.None generates no class interface, so COM clients reach the object only
	/// through the listed interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("160C7BFF-2237-4A67-B163-89C223DB0A1D"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MarkerPlacementOnPointClass : MarkerPlacementOnPoint, IMarkerPlacement, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, IPersist, IPersistStream, IDocumentVersionSupportGEN
	{
		/// <summary>
		/// A failing HRESULT from the native side comes back as a .NET exception, because no member
		/// here preserves the signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IGeometry geom);

		/// <summary>
		/// This takes no parameters, so its result depends on state held in the native object; the
		/// only geometry the shown members give that object is the one last passed to Reset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAffineTransformation2D NextTransformation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);

		/// <summary>
		/// The result is marshaled as a VARIANT, so the boxed .NET type depends on the variant type
		/// the native side fills in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);

		/// <summary>
		/// The name crosses as a BSTR and comes back as an int, the same type that attrId takes in
		/// the accessors above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// These are explicit implementations, so they can be reached only through an
		/// IGraphicAttributes2 reference and not through a variable of this class.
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
			
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] esriGeometryType geomType);

		/// <summary>
		/// Both arguments are VARIANTs, so any array or value passes boxed as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// IPersist and IPersistStream each have their own GetClassID slot, and this explicit one
		/// answers calls made through IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int carrying a COM BOOL, where nonzero means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		/// <summary>
		/// The converted object returns as a VARIANT, so callers get a plain object and must cast
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
	}
}
