/*
 * Wraps a native COM object whose coordinate transform is set through an ITransformation
 * interface. The ComImport attribute and Guid mean that constructing the class creates the native
 * object, and each extern InternalCall member forwards there; no managed fields exist, so state
 * lives natively. Besides that transformation property, it offers direction-based transforms of
 * points, extents and cell sizes, along with cloning, stream persistence, document-version checks
 * and an XML namespace query.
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
	/// Class GeometricXformClass
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("067C3B10-6091-4804-82AB-1E066F3151A6")]
	public class GeometricXformClass : GeometricXform, IGeometricXform, IClone, IPersistStream, IDocumentVersionSupportGEN, IXMLVersionSupport
	{
	/// <summary>
	/// The single ref WKSPoint hands the native side that struct's address, and npoints travels as
	/// a separate count.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Transform ( [In] esriTransformDirection Direction, [In] int npoints, [In] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint points );

	/// <summary>
	/// dx and dy are ref doubles passed by address, so values the callee writes reach the caller
	/// even though they are marked In.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void TransformCellsize ( [In] esriTransformDirection Direction, [In] ref double dx, [In] ref double dy, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest );

	/// <summary>
	/// The method returns void, so results can only be written into the envelope that is passed in.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void TransformExtent ( [In] esriTransformDirection Direction, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent );

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void TransformPoints ( [In] esriTransformDirection Direction, [In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pPoints );

		/// <summary>
		/// The returned copy is typed as IClone and needs a cast to reach other interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone ();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign ( [In] [MarshalAs(UnmanagedType.Interface)] IClone src );

		/// <summary>
		/// Without PreserveSig, a failing HRESULT surfaces as an exception, and the bool is taken
		/// from the native retval.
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
		/// fClearDirty is an int; a non-zero value asks the object to reset its dirty state after a
		/// successful write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save ( [In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty );

		/// <summary>
		/// The size is returned through an out _ULARGE_INTEGER struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax ( out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize );

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion ( [In] elteLixVersion docVersion );

		/// <summary>
		/// The object return is marshalled from a VARIANT, so inspect its runtime type before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject ( [In] elteLixVersion docVersion );

		/// <summary>
		/// Read-only property whose BSTR result is marshalled to a managed string.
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
		/// Explicit members like this are reachable only through an IGeodataXform reference, not
		/// through the class itself; Domains has no setter.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometryCollection IGeodataXform.Domains { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IGeodataXform.IsIdentity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Explicit IGeometricXform member: both get and set pass an ITransformation interface
        /// pointer straight to the native object, and a cast to IGeometricXform is needed to reach
        /// them.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ITransformation IGeometricXform.Transformation { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}
}
