/*
 * Maps a native COM marker placement class into .NET. Each member is extern with InternalCall, so
 * its work happens in the COM object created from the class GUID. The caller gives Reset a
 * geometry, and NextTransformation then supplies affine transformations from the native object's
 * state. Attributes are read and written by int id, can be changed through ModifyAttributes, and
 * persist through IStream Load and Save. Version members check or convert the object for a
 * document version.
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
	/// Creating this class with new instantiates the COM object for this GUID.
	/// ClassInterfaceType.None leaves only the listed interfaces for COM callers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("2FDC4496-ED2B-4ECC-B557-053873FD0C03"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MarkerPlacementRandomAlongLineClass : MarkerPlacementRandomAlongLine, IMarkerPlacement, IGraphicAttributes, IGraphicAttributes2, IEditInteraction, IPersist, IPersistStream, IDocumentVersionSupportGEN
	{
		/// <summary>
		/// A failing native HRESULT from any member is raised as a .NET exception, since signatures
		/// are not preserved.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IGeometry geom);

		/// <summary>
		/// Takes no input, so every transformation it returns comes from native state; Reset is the
		/// only shown member that supplies a geometry to that state.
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
		/// Returns a VARIANT unboxed into object, whose runtime type depends on the attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);

		/// <summary>
		/// The name is sent as a BSTR, and the result is an int of the type that attrId uses above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		extern int IGraphicAttributes2.GraphicAttributeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// This is an explicit interface member, callable only after casting to
		/// IGraphicAttributes2.
		/// </summary>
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
			
		/// <summary>
		/// Both caption getters return BSTRs converted to .NET strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Caption([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ClassCaption([In] esriGeometryType geomType);

		/// <summary>
		/// editParams and attrArray are VARIANTs, so callers pass boxed values or arrays as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ModifyAttributes([In, MarshalAs(UnmanagedType.Struct)] object editParams, [In, MarshalAs(UnmanagedType.Struct)] object attrArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty carries a COM BOOL as an int, where nonzero means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		/// <summary>
		/// The result returns as a VARIANT, so callers must cast the object they receive.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
	}
}
