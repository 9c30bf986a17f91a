/*
 * Wraps a COM-creatable approximating geodata transformation. It moves points, extents, cell sizes
 * and measures in the direction given by esriTransformDirection. All work happens in the native
 * object, and each member here is an extern InternalCall that the runtime forwards to it. The same
 * object can also clone itself, persist to a stream, convert for a given document version and
 * serialize to XML.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Object ApproximationXform class.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("C072EAE6-F85D-470F-ABB5-7CAD9657D16A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ApproximationXformClass : ApproximationXform, ESRI.ArcGIS.Geodatabase.IGeodataXform, IGeodataXform2, IApproximationXform, IRasterXform, ISensorXform, IGeodataXformApproximation, ESRI.ArcGIS.Geometry.ITransformation, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		#region IApproximationXform Members

		/// <summary>
		/// Public members answer calls made through the class and through any listed interface with
		/// a matching member that is not implemented explicitly. Calls through an
		/// IApproximationXform reference go to the explicit copies further down instead.
		/// </summary>
		public virtual extern ISpatialReference SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		public virtual extern IGeometryCollection Domains
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern bool IsIdentity
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// npoints tells the native side how many points to process, while points is passed by
		/// reference and marshaled back in place. The count and that one reference are the only
		/// length information the native call receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Transform([In] esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points);

		/// <summary>
		/// dx and dy are both read and written back. Pass variables that hold the starting values
		/// and read the results from the same variables afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformCellsize([In] esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);

		/// <summary>
		/// There is no return value; any result must be read from the Extent object that was passed
		/// in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformExtent([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformPoints([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection points);

		/// <summary>
		/// Uses WKSPointZ instead of WKSPoint, so each point also carries a z value. It follows the
		/// same count-plus-reference convention as Transform.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Transform3D([In] esriTransformDirection direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ points);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Transform3DPoints([In] esriTransformDirection direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection pPoints);

		/// <summary>
		/// MaximumVertices is passed as a plain int, and the footprint comes back as an IGeometry
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry ComputeFootprint([In] esriTransformDirection direction, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pExtent, [In] int MaximumVertices);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetZ([In] double x, [In] double y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGeodataXform Simplify();

		extern ISpatialReference IApproximationXform.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern IGeometryCollection IApproximationXform.Domains
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IApproximationXform.IsIdentity
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// These explicit IApproximationXform members share signatures with the public members
		/// above, but they are separate extern methods, each bound to its own native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IApproximationXform.Transform([In] esriTransformDirection Direction, [In] int npoints, [In, Out, ComAliasName("esriSystem.WKSPoint")] ref WKSPoint points);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IApproximationXform.TransformCellsize([In] esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IApproximationXform.TransformExtent([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IApproximationXform.TransformPoints([In] esriTransformDirection Direction, [In, Out, MarshalAs(UnmanagedType.Interface)] IPointCollection points);

		/// <summary>
		/// Prepare receives an index, a pair of cell sizes and an extent in one call. None of them
		/// is written back, because none is ref or out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Prepare([In] int iDomain, [In] double Dx, [In] double Dy, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresFF(esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresFI(esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresIF(esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformMeasuresII(esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsFF(esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

		/// <summary>
		/// Only this variant marks its input [In]. Ref parameters without such attributes are
		/// marshaled in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsFI(esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsIF(esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TransformPointsII(esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

		/// <summary>
		/// Clone, Assign, IsEqual and IsIdentical pass objects as IClone interface pointers, so any
		/// object that is copied or compared must expose IClone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// docVersion is an esriSystem enum passed by value. ConvertToSupportedObject returns its
		/// result as a VARIANT, which is unwrapped to object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		/// <summary>
		/// The namespace string is returned as a BSTR and converted to a managed string by the
		/// marshaler.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
	}	
}
