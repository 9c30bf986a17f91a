/*
 * Exposes a native COM object to .NET. The class is marked ComImport with a Guid, so constructing
 * it makes COM create the native object, and each extern InternalCall member forwards to the
 * matching method of that object. The class has no fields, so all state lives on the native side.
 * The members fall into groups: coordinate transforms chosen by a direction flag, copying and
 * comparison, stream persistence, document-version checks and an XML namespace query.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
	
	/// <summary>
	/// Class GCSShiftXformClass
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CF32BE9A-58C6-4F36-AC65-9263FCFEDE88")]
	public class GCSShiftXformClass : GCSShiftXform, IGCSShiftXform, IClone, IPersistStream, IDocumentVersionSupportGEN, IXMLVersionSupport
	{
	/// <summary>
	/// points is passed by reference, so the native side receives the struct's address and can
	/// change it in place; npoints is passed beside it as a separate count.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Transform ( [In] esriTransformDirection Direction, [In] int npoints, [In] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint points );

	/// <summary>
	/// dx and dy are ref doubles, so the callee gets their addresses and any values it writes back
	/// are visible to the caller despite the In attribute.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void TransformCellsize ( [In] esriTransformDirection Direction, [In] ref double dx, [In] ref double dy, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest );

	/// <summary>
	/// There is no return value, so any result has to come back through the envelope object that is
	/// passed in.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void TransformExtent ( [In] esriTransformDirection Direction, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent );

	/// <summary>
	/// As with TransformExtent, the void return means output can only be written into the passed
	/// point collection.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void TransformPoints ( [In] esriTransformDirection Direction, [In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pPoints );

		/// <summary>
		/// The copy is typed only as IClone, so cast it to the interface you need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone ();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign ( [In] [MarshalAs(UnmanagedType.Interface)] IClone src );

		/// <summary>
		/// PreserveSig is not set, so a failing HRESULT from the native call is raised as an
		/// exception rather than returned as false.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual ( [In] [MarshalAs(UnmanagedType.Interface)] IClone other );

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical ( [In] [MarshalAs(UnmanagedType.Interface)] IClone other );

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID ( out System.Guid pClassID );

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty ();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load ( [In] [MarshalAs(UnmanagedType.Interface)] IStream pstm );

		/// <summary>
		/// fClearDirty is an int: pass non-zero to ask the object to clear its dirty state once the
		/// save succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save ( [In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty );

		/// <summary>
		/// The size arrives through an out _ULARGE_INTEGER struct, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax ( out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize );

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion ( [In] elteLixVersion docVersion );

		/// <summary>
		/// UnmanagedType.Struct on an object return marshals a COM VARIANT, so check the result's
		/// runtime type before casting it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject ( [In] elteLixVersion docVersion );

		/// <summary>
		/// Read-only; the getter's BSTR is converted to a managed string by the marshaller.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{	
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		// IGeodataXform members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeodataXform.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Explicit implementations are hidden from the class's public surface and can be reached
		/// only after casting to IGeodataXform; this one has a getter only.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometryCollection IGeodataXform.Domains { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IGeodataXform.IsIdentity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
