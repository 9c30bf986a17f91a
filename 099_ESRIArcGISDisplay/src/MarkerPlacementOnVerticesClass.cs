/*
 * Exposes a native COM marker placement class to .NET through extern InternalCall members, so
 * every call runs in the COM object named by the class GUID. Reset supplies a geometry and
 * NextTransformation yields affine transformations from the state it leaves. Settings are read and
 * written through graphic attributes keyed by int ids. Unlike the edit-capable placements, it does
 * not list IEditInteraction, so it has no ModifyAttributes.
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
	/// With ComImport, constructing this class creates the native object for this GUID.
	/// ClassInterfaceType.None means callers outside .NET use only the listed interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("0940F9CE-4A95-46D1-B3FA-D3A197EEB19F"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class MarkerPlacementOnVerticesClass : MarkerPlacementOnVertices, IMarkerPlacement, IGraphicAttributes, IGraphicAttributes2, IPersist, IPersistStream, IDocumentVersionSupportGEN
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IGeometry geom);

		/// <summary>
		/// Has no arguments: whatever it returns is computed from native state, and of the shown
		/// members only Reset feeds a geometry into that state.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IAffineTransformation2D NextTransformation();

		/// <summary>
		/// The returned string is a BSTR that the marshaler converts to a .NET string and frees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGraphicAttributeType get_Type([In] int attrId);

		/// <summary>
		/// Marshaled as a VARIANT, so the caller receives a boxed value whose type is set by the
		/// native code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Value([In] int attrId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// This and the two members below are explicit, so they need a cast to IGraphicAttributes2
		/// before they can be called.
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// This separate explicit slot serves GetClassID calls that come through IPersistStream,
		/// while the public method above serves IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// The stream crosses as a COM interface pointer, so Load and Save work directly on the
		/// caller's IStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// docVersion is an enum value passed through unchanged to the native check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
	}
}
