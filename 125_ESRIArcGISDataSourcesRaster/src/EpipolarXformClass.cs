/*
 * Wraps a natively implemented epipolar transformation object so .NET code can create it and call
 * it through many COM interfaces at once. Every member is extern and marked as an internal call,
 * so no body runs in managed code; the runtime forwards each call to the native object and
 * marshals each argument as its attributes say. Members shared by several interfaces appear once
 * as public virtual members and again as explicit interface implementations, so which entry a call
 * reaches depends on the static type of the reference used. The setup and fit members take other
 * transformations and extents, the transform members map points, extents and cell sizes in a
 * chosen direction, and the clone, stream and XML members copy or persist the object.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// ComImport marks the class as a native COM class, so using new on it asks COM to create the
	/// class identified by the Guid attribute and wraps the result in a runtime callable wrapper.
	/// ClassInterfaceType.None stops the runtime from generating an extra class interface, so
	/// callers reach the object only through the interfaces in the base list. A failing COM result
	/// from any member surfaces as an exception rather than a return code.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("77839EF0-FA5D-4337-AD6E-7D862427B049")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class EpipolarXformClass : EpipolarXform, ESRI.ArcGIS.Geodatabase.IGeodataXform, IGeodataXform2, IEpipolarXform, IEpipolarXform2, IEpipolarXform3, IRasterXform, ISensorXform, ESRI.ArcGIS.Geometry.ITransformation, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		#region IGeodataXform Members

		/// <summary>
		/// These public virtual members implement the IGeodataXform members implicitly, so both an
		/// IGeodataXform reference and a reference typed as this class reach them.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
		{
			// The internal-call attribute sits on each accessor because MethodImplAttribute
			// applies to methods, and the accessors are the methods bound to the native object;
			// the return comes back as a wrapped interface pointer.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter's value goes in only, as an interface pointer to the caller's spatial
			// reference object.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Only a getter is declared, so callers can read the domains collection but not replace it
		/// through this property.
		/// </summary>
		public extern virtual ESRI.ArcGIS.Geometry.IGeometryCollection Domains
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Each read is a fresh call into the native object, so the value follows whatever setup
		/// the object has been given.
		/// </summary>
		public extern virtual bool IsIdentity
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Only a reference and a count cross the boundary, so the call works on a run of npoints
		/// structures starting at the referenced one, which is both input and output; the caller
		/// must supply that many entries, typically by passing the first element of an array. With
		/// npoints 3, three consecutive entries are read and written back, and Direction picks
		/// which way the mapping runs.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Transform([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] int npoints, [In()] [Out()] [ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);

		/// <summary>
		/// dx and dy go in and come back through the same references, so the caller's own variables
		/// hold the result after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformCellsize([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] ref double dx, [In()] [Out()] ref double dy, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);

		/// <summary>
		/// Extent is marked in and out rather than out, so the caller must pass an existing
		/// envelope, and the same reference carries the result back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformExtent([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

		/// <summary>
		/// Works on a point collection object instead of a raw run of structures, so the count
		/// comes from the collection and no number is passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformPoints([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);

		/// <summary>
		/// Same count-and-reference pattern as Transform, using the WKSPointZ structure named in
		/// the type library alias.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Transform3D([In()] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In()] int npoints, [In()] [Out()] [ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ points);

		/// <summary>
		/// Collection counterpart of Transform3D; pPoints supplies both the points and how many
		/// there are.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Transform3DPoints([In()] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection pPoints);

		/// <summary>
		/// Builds a geometry from pExtent in the chosen direction; MaximumVertices is handed
		/// straight to the native side as an int, and the result returns as a geometry interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geometry.IGeometry ComputeFootprint([In()] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pExtent, [In()] int MaximumVertices);

		/// <summary>
		/// Takes x and y by value and returns one double, so no structures or interfaces are
		/// marshaled for this call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual double GetZ([In()] double x, [In()] double y);

		/// <summary>
		/// Hands back an IGeodataXform reference, which the caller should use from then on in place
		/// of this object where the simplified form is wanted.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IGeodataXform Simplify();

		#endregion
		#region IEpipolarXform Members

		/// <summary>
		/// The IEpipolarXform members repeat names already declared publicly above, so they are
		/// implemented explicitly and are reachable only through an IEpipolarXform reference, for
		/// example ((IEpipolarXform)xform).SpatialReference.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference IEpipolarXform.SpatialReference
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Read-only through this interface as well, since no setter is declared.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometryCollection IEpipolarXform.Domains
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Reached only through an IEpipolarXform reference; a class-typed reference reaches the
		/// public IsIdentity instead.
		/// </summary>
		extern bool IEpipolarXform.IsIdentity
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Same contract as the public Transform, npoints entries read and written back, but used
		/// only when the call goes through IEpipolarXform.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform.Transform([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] int npoints, [In()] [Out()] [ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);

		/// <summary>
		/// dx and dy travel by reference in both directions, as in the public method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform.TransformCellsize([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] ref double dx, [In()] [Out()] ref double dy, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);

		/// <summary>
		/// The envelope is an interface pointer marked in and out, matching the public
		/// TransformExtent.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform.TransformExtent([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

		/// <summary>
		/// Point collection variant reached through IEpipolarXform; the collection carries its own
		/// count.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform.TransformPoints([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);

		#endregion

		#region IEpipolarXform2 Members
		/// <summary>
		/// Public five-argument setup call taking two transformations, each followed by its image
		/// extent, and a bool IsPrimary last. A class-typed call with five arguments lands here;
		/// the six-argument overload further down adds a destination spatial reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void CreateEpipolarXform([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pPrimaryXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pPrimaryImageExtent, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pSecondaryXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pSecondaryImageExtent, [In()] bool IsPrimary);
		
		/// <summary>
		/// Fits a matrix against another epipolar transformation over pExtent; the matrix arrives
		/// as a VARIANT unpacked into object and rms as a double, so callers must check the
		/// object's runtime type before using it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void FitLocalProjectiveMatrix([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IEpipolarXform pStereoEpiXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [MarshalAs(UnmanagedType.Struct)] out object pMatrix, out double rms);

		/// <summary>
		/// Reports its status through an out bool rather than a return value, so callers read the
		/// variable after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void QueryFrameMatrixStatus(out bool isFrameMatrixReady);

		/// <summary>
		/// IEpipolarXform2 restates the base members with explicit implementations, so an
		/// IEpipolarXform2 reference reaches these entries rather than the public ones or the
		/// IEpipolarXform ones.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference IEpipolarXform2.SpatialReference
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Read-only through IEpipolarXform2.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometryCollection IEpipolarXform2.Domains
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IEpipolarXform2.IsIdentity
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Same npoints-and-reference contract as the other Transform entries, reached through
		/// IEpipolarXform2.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform2.Transform([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] int npoints, [In()] [Out()] [ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform2.TransformCellsize([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] ref double dx, [In()] [Out()] ref double dy, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform2.TransformExtent([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform2.TransformPoints([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);

		/// <summary>
		/// Explicit five-argument setup for IEpipolarXform2 references, with the same arguments as
		/// the public overload.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform2.CreateEpipolarXform([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pPrimaryXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pPrimaryImageExtent, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pSecondaryXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pSecondaryImageExtent, [In()] bool IsPrimary);

		/// <summary>
		/// Gets or sets a held transformation as an interface pointer; there is no public
		/// counterpart on the class, so only an IEpipolarXform2 or IEpipolarXform3 reference can
		/// reach it.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IGeodataXform IEpipolarXform2.GeodataXform
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Same get-and-set shape as GeodataXform and likewise reachable only through an
		/// interface-typed reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IGeodataXform IEpipolarXform2.AffineXform
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Returned as a VARIANT unpacked into object, so the caller receives whatever value or
		/// array the native side places there and must cast it; no setter exists.
		/// </summary>
		extern object IEpipolarXform2.TransformationMatrix
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		/// <summary>
		/// Same VARIANT return shape as TransformationMatrix.
		/// </summary>
		extern object IEpipolarXform2.CenterPoint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		/// <summary>
		/// Read-only double with no public counterpart on the class.
		/// </summary>
		extern double IEpipolarXform2.EpipolarResolution
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern double IEpipolarXform2.ElevationResolution
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Explicit matrix fit for IEpipolarXform2 references; matrix and rms return through out
		/// parameters as in the public method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform2.FitLocalProjectiveMatrix([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IEpipolarXform pStereoEpiXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [MarshalAs(UnmanagedType.Struct)] out object pMatrix, out double rms);

		/// <summary>
		/// Explicit status query; the bool comes back through the out parameter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform2.QueryFrameMatrixStatus(out bool isFrameMatrixReady);
		#endregion
		#region IEpipolarXform3 Members

		/// <summary>
		/// Takes one extent before pStereoEpiXform and a second, pStereoExtent, after it, whereas
		/// FitLocalProjectiveMatrix puts the other transformation first; matrix and rms return as
		/// in the other fit methods.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void FitLocalMatrixBy2Extents([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IEpipolarXform pStereoEpiXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pStereoExtent, [MarshalAs(UnmanagedType.Struct)] out object pMatrix, out double rms);

		/// <summary>
		/// Returns ten values through out parameters, nine doubles and the int Level, so the call
		/// site must declare all ten variables.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void ReturnADSProjectParameters(out double focus, out double PixelSize, out int Level, out double L1Height, out double L0, out double B0, out double L1Scale, out double L1Angle, out double L1XOffset, out double L1YOffset);

		/// <summary>
		/// Data returns as a VARIANT in object with its size reported separately through ccdSize,
		/// so callers take the count from the out parameter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object ReturnADSCCDParameters(out int ccdSize); 
		
		/// <summary>
		/// Same VARIANT-plus-size shape, with the size in odfSize.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object ReturnADSODFParameters(out int odfSize);

		/// <summary>
		/// Same shape again; its size parameter shares the name odfSize with
		/// ReturnADSODFParameters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object ReturnADSODFADJParameters(out int odfSize);

		/// <summary>
		/// Fits from pExtent alone, with no second transformation argument; matrix and rms return
		/// through out parameters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void FitLocalMatrixByDEM([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [MarshalAs(UnmanagedType.Struct)] out object pMatrix, out double rms);

		/// <summary>
		/// IEpipolarXform3 restates the earlier members once more with explicit implementations;
		/// each explicit entry must keep its interface member's exact signature, or the class stops
		/// implementing that interface.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference IEpipolarXform3.SpatialReference
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Read-only through IEpipolarXform3.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometryCollection IEpipolarXform3.Domains
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern bool IEpipolarXform3.IsIdentity
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Same count-and-reference contract, reached only through IEpipolarXform3.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform3.Transform([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] int npoints, [In()] [Out()] [ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform3.TransformCellsize([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] ref double dx, [In()] [Out()] ref double dy, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform3.TransformExtent([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform3.TransformPoints([In()] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);

		/// <summary>
		/// Five-argument setup as seen through IEpipolarXform3; the six-argument overload below is
		/// the public one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform3.CreateEpipolarXform([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pPrimaryXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pPrimaryImageExtent, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pSecondaryXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pSecondaryImageExtent, [In()] bool IsPrimary);

		/// <summary>
		/// Held transformation, get and set, for IEpipolarXform3 references.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IGeodataXform IEpipolarXform3.GeodataXform
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Affine transformation, get and set, for IEpipolarXform3 references.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IGeodataXform IEpipolarXform3.AffineXform
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In()]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// VARIANT-returning matrix read through IEpipolarXform3.
		/// </summary>
		extern object IEpipolarXform3.TransformationMatrix
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		extern object IEpipolarXform3.CenterPoint
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		/// <summary>
		/// Read-only double reached through IEpipolarXform3.
		/// </summary>
		extern double IEpipolarXform3.EpipolarResolution
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		extern double IEpipolarXform3.ElevationResolution
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Explicit fit through IEpipolarXform3: the other transformation comes first, the extent
		/// second.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform3.FitLocalProjectiveMatrix([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IEpipolarXform pStereoEpiXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [MarshalAs(UnmanagedType.Struct)] out object pMatrix, out double rms);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform3.QueryFrameMatrixStatus(out bool isFrameMatrixReady);

		/// <summary>
		/// Here the extent comes before the other transformation, so switching between this and
		/// FitLocalProjectiveMatrix means reordering arguments, not only renaming the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform3.FitLocalMatrixBy2Extents([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IEpipolarXform pStereoEpiXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pStereoExtent, [MarshalAs(UnmanagedType.Struct)] out object pMatrix, out double rms);

		/// <summary>
		/// Same ten out parameters as the public ReturnADSProjectParameters.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform3.ReturnADSProjectParameters(out double focus, out double PixelSize, out int Level, out double L1Height, out double L0, out double B0, out double L1Scale, out double L1Angle, out double L1XOffset, out double L1YOffset);

		/// <summary>
		/// Explicit form of ReturnADSCCDParameters with the same VARIANT return and size.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IEpipolarXform3.ReturnADSCCDParameters(out int ccdSize);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IEpipolarXform3.ReturnADSODFParameters(out int odfSize);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IEpipolarXform3.ReturnADSODFADJParameters(out int odfSize);

		/// <summary>
		/// Explicit single-extent fit.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IEpipolarXform3.FitLocalMatrixByDEM([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [MarshalAs(UnmanagedType.Struct)] out object pMatrix, out double rms);

		/// <summary>
		/// Public six-argument overload that inserts pDestSRS between the secondary image extent
		/// and IsPrimary, so moving from the five-argument form means putting the spatial reference
		/// before the bool, not after it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void CreateEpipolarXform([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pPrimaryXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pPrimaryImageExtent, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGeodataXform pSecondaryXform, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pSecondaryImageExtent, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pDestSRS, [In()] bool IsPrimary);

		/// <summary>
		/// All four arguments are input only and nothing is returned, so any result of the call
		/// shows up only in the object's later behavior.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Prepare([In()] int iDomain, [In()] double Dx, [In()] double Dy, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);

		#endregion
		#region ITransformation Members

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);

		/// <summary>
		/// Double input, int output, as the FI suffix shows.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);

		/// <summary>
		/// Int input, double output.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);

		/// <summary>
		/// Int input and int output.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);

		/// <summary>
		/// Point variants follow the same suffix rule with cPoints as the count; input and output
		/// are separate references, unlike Transform, where one run is both.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

		/// <summary>
		/// inPoints alone carries an explicit In attribute here; outPoints receives ints.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, [In()] ref double inPoints, ref int outPoints);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

		#endregion
		#region IClone Members

		/// <summary>
		/// Returns a plain IClone interface, so callers cast the copy back to the interface they
		/// need, such as IEpipolarXform.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>
		/// The source arrives as an IClone interface pointer; only the reference crosses the
		/// boundary.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Assign([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// Same shape as IsEqual; what each comparison checks is decided on the native side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		#endregion
		#region IPersistStream Members

		/// <summary>
		/// The class identifier arrives through an out Guid rather than a return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out System.Guid pClassID);

		/// <summary>
		/// Declared void, so nothing comes back from this call apart from an exception for a
		/// failing COM result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();

		/// <summary>
		/// Reads state from pstm, passed as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is an int, not a bool, so callers pass a number.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);

		/// <summary>
		/// The size arrives through an out _ULARGE_INTEGER structure.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion
		#region IDocumentVersionSupportGEN Members

		/// <summary>
		/// Takes an elteLixVersion value and answers with a bool.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual bool IsSupportedAtVersion([In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		/// <summary>
		/// Returns a VARIANT unpacked into object, so the caller must check its runtime type before
		/// use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object ConvertToSupportedObject([In()] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		#endregion
		#region IXMLSerialize Members

		/// <summary>
		/// The data object is the only argument and is passed as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Serialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Reads back through the same kind of data object that Serialize writes to.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public extern virtual void Deserialize([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		#endregion
		#region IXMLVersionSupport Members

		/// <summary>
		/// Read-only string; the getter marshals it as a BSTR, which the runtime turns into a
		/// managed string.
		/// </summary>
		public extern virtual string MinNamespaceSupported
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
	}
}
