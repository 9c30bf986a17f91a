/*
 * Wraps a native COM object holding a coordinate transform that can be defined from paired source
 * and target points or from coefficient sets. The ComImport attribute and Guid make construction
 * create the native object, and each extern InternalCall member forwards to it; there are no
 * managed fields. Besides the direction-based transform calls, it reads back its inputs and fit
 * figures and adjusts the transform by rotation, shift and scale. Copying, stream persistence and
 * version support follow the usual COM pattern.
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
	/// Class PolynomialXformClass
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("B3CAA849-5523-4490-AA2D-780ACA41E1DD")]
	public class PolynomialXformClass : PolynomialXform, IPolynomialXform, IClone, IPersistStream, IDocumentVersionSupportGEN, IXMLVersionSupport
	{
	/// <summary>
	/// points is passed by reference, so the native side gets the struct's address and can
	/// overwrite it; npoints is a separate count.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Transform ( [In] esriTransformDirection Direction, [In] int npoints, [In] [ComAliasName("ESRI.ArcGIS.esriSystem.WKSPoint")] ref WKSPoint points );

	/// <summary>
	/// dx and dy are passed by address, so new values written by the callee come back to the caller
	/// even though they are marked In.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void TransformCellsize ( [In] esriTransformDirection Direction, [In] ref double dx, [In] ref double dy, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest );

	/// <summary>
	/// The return is void, so output can only reach the caller through the envelope passed in.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void TransformExtent ( [In] esriTransformDirection Direction, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent );

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void TransformPoints ( [In] esriTransformDirection Direction, [In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pPoints );

	/// <summary>
	/// The wrapper does no checking of its own: both collections and Order go straight to the
	/// native object, and a failing HRESULT is raised as an exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void DefineFromControlPoints ( [In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pSrcPoints, [In] [MarshalAs(UnmanagedType.Interface)] IPointCollection pTarPoints, [In] int Order );

	/// <summary>
	/// Each coefficient set is a VARIANT passed by reference (UnmanagedType.Struct on ref object),
	/// one for each direction, and both share a single Order value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void DefineFromCoefficients ( [In] [MarshalAs(UnmanagedType.Struct)] ref object pForwardPolyCoef, [In] [MarshalAs(UnmanagedType.Struct)] ref object pReversePolyCoef, [In] int Order );

	/// <summary>
	/// Both collections come back through out interface parameters rather than a return value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void GetControlPoints ( [MarshalAs(UnmanagedType.Interface)] out IPointCollection ppSrcPoints, [MarshalAs(UnmanagedType.Interface)] out IPointCollection ppTarPoints );

	/// <summary>
	/// The result is a VARIANT, so check its runtime type before casting; direction selects which
	/// coefficient set is read.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object GetCoefficients ( [In] esriTransformDirection direction );

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object GetSystemResidual ( [In] esriTransformDirection direction );

	/// <summary>
	/// Returns a plain double, unlike the VARIANT-returning residual call above it.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern double GetSystemRMS ( [In] esriTransformDirection direction );

	/// <summary>
	/// The caller supplies separate source and target check collections, and gets two results
	/// through out parameters: residuals as a VARIANT and rms as a double.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void CheckResidualRMS ( [In] [MarshalAs(UnmanagedType.Interface)] IPointCollection CheckingsSurcePoints, [In] [MarshalAs(UnmanagedType.Interface)] IPointCollection CheckingsTargetPoints, [In] esriTransformDirection direction, [MarshalAs(UnmanagedType.Struct)] out object pResidual, out double rms );

	/// <summary>
	/// The pivot is an IPoint interface, and the wrapper passes degree through as an unconverted
	/// double.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void ApplyRotation ( [In] esriTransformDirection direction, [In] [MarshalAs(UnmanagedType.Interface)] IPoint pPivotPoint, [In] double degree );

	/// <summary>
	/// Like the rotation call, this takes the direction first and then separate x and y doubles.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void ApplyShift ( [In] esriTransformDirection direction, [In] double shiftX, [In] double shiftY );

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void ApplyScale ( [In] esriTransformDirection direction, [In] double scaleX, [In] double scaleY );

		/// <summary>
		/// The copy is typed as IClone, so cast it to reach the transform interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone ();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign ( [In] [MarshalAs(UnmanagedType.Interface)] IClone src );

		/// <summary>
		/// With PreserveSig unset, a failing HRESULT becomes an exception rather than a false
		/// result.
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
		/// Pass a non-zero fClearDirty to have the object reset its dirty state after the save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save ( [In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty );

		/// <summary>
		/// The maximum size is reported through an out _ULARGE_INTEGER struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax ( out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize );

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion ( [In] elteLixVersion docVersion );

		/// <summary>
		/// The return is marshalled from a VARIANT, so its runtime type must be checked before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject ( [In] elteLixVersion docVersion );

		/// <summary>
		/// Read-only; its BSTR is turned into a managed string.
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
		/// Explicit IGeodataXform members are hidden on the class and need a cast to that
		/// interface; Domains is get-only.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometryCollection IGeodataXform.Domains { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool IGeodataXform.IsIdentity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
