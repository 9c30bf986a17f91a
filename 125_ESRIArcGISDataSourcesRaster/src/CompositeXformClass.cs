/*
 * Declares a managed wrapper for a COM coclass that keeps an ordered list of geodata transforms,
 * which can be read by position and changed with Add, Insert, Replace, Remove and Empty. It is
 * reached through interfaces for geometry transforms, raster transforms, cloning, stream
 * persistence and XML serialization. No member has a managed body: each is extern with
 * InternalCall/Runtime, so the runtime forwards every call to the COM object and marshals
 * arguments as the MarshalAs and In/Out attributes say. Members shared by several interfaces are
 * declared publicly once and again as explicit ICompositeXform and ICompositeXform2
 * implementations, so the declaration used depends on the caller's reference type.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Runtime;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// ComImport with this Guid means that constructing the class asks COM to create the object
	/// registered under that CLSID. ClassInterfaceType.None stops a class interface being
	/// generated, so COM clients reach the object only through the listed interfaces. FCanCreate
	/// marks the class as creatable.
	/// </summary>
	[ComImport][ClassInterfaceAttribute(ClassInterfaceType.None)][Guid("44923EBB-D988-4847-9B29-11AA8E6E132C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CompositeXformClass : CompositeXform, IGeodataXform, IGeodataXform2, ICompositeXform, ICompositeXform2, IRasterXform, ISensorXform, ITransformation, IClone, IPersistStream, IDocumentVersionSupportGEN, IXMLSerialize, IXMLVersionSupport
	{
		#region IGeodataXform Members

		/// <summary>
		/// This public property is what callers see through a CompositeXformClass reference;
		/// ICompositeXform and ICompositeXform2 references reach their own explicit declarations
		/// further down.
		/// </summary>
		extern public virtual ISpatialReference SpatialReference
		{
			// The COM interface pointer comes back wrapped as an ISpatialReference, and because
			// the signature is not preserved, a failing HRESULT is thrown as an exception instead
			// of being returned.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The reference is passed in only: the callee receives the interface pointer and
			// nothing is written back to the caller's variable.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Get-only, so the domain collection cannot be replaced through this property.
		/// </summary>
		extern public virtual IGeometryCollection Domains
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern public virtual bool IsIdentity
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// The points argument is marshaled as a pointer to the referenced WKSPoint, with npoints
		/// passed beside it. In/Out means values the callee writes come back into the caller's
		/// storage, so results arrive in place and not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern void Transform([In] esriTransformDirection Direction, [In] int npoints, [ComAliasName("esriSystem.WKSPoint"), In, Out] ref WKSPoint points);

		/// <summary>
		/// dx and dy are in/out: a cell size goes in and the transformed size comes back in the
		/// same two variables. AreaOfInterest only travels inward.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern void TransformCellsize([In] esriTransformDirection Direction, [In, Out] ref double dx, [In, Out] ref double dy, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest);

		/// <summary>
		/// Extent is an interface reference, so the callee works on the caller's own envelope
		/// object; no new envelope is returned, and any change is visible through the caller's
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		
		public virtual extern void TransformExtent([In] esriTransformDirection Direction, [In, Out][MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

		/// <summary>
		/// Same pattern for a point collection: nothing is returned, so the passed collection is
		/// the only channel for results.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern void TransformPoints([In] esriTransformDirection Direction, [In, Out][MarshalAs(UnmanagedType.Interface)] IPointCollection points);

		/// <summary>
		/// 3D form of Transform with the same pointer-plus-count marshaling, using WKSPointZ, which
		/// adds a Z value to X and Y.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern void Transform3D([In] esriTransformDirection direction, [In] int npoints, [ComAliasName("esriSystem.WKSPointZ"), In, Out] ref WKSPointZ points);

		/// <summary>
		/// Collection-based 3D variant; like TransformPoints it returns nothing, so the passed
		/// collection is the only place a result can appear.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern void Transform3DPoints([In] esriTransformDirection direction, [In, Out][MarshalAs(UnmanagedType.Interface)] IPointCollection pPoints);

		/// <summary>
		/// Unlike the Transform methods, this returns a separate IGeometry and leaves its in-only
		/// input as passed; MaximumVertices is handed over as a plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry ComputeFootprint([In] esriTransformDirection direction, [In][MarshalAs(UnmanagedType.Interface)] IGeometry pExtent, [In] int MaximumVertices);

		#endregion

		#region IRasterXform Members

		/// <summary>
		/// x and y go by value and a double comes back, so this can be called per point with no
		/// marshaled buffers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern double GetZ([In] double x, [In] double y);
		/// <summary>
		/// Declared to return IGeodataXform, not this class, so callers must not assume the result
		/// is a CompositeXformClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeodataXform Simplify();

		#endregion

		#region ICompositeXform Members

		/// <summary>
		/// Explicit implementations are reached only through an interface reference, for example
		/// ((ICompositeXform)xform).SpatialReference, and they call into the same COM object as the
		/// public property.
		/// </summary>
		extern ISpatialReference ICompositeXform.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	
		extern IGeometryCollection ICompositeXform.Domains
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		extern bool ICompositeXform.IsIdentity
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
	
		/// <summary>
		/// Same marshaling as the public Transform: a pointer to the referenced WKSPoint plus
		/// npoints, with results copied back in place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ICompositeXform.Transform(
						[In]
						esriTransformDirection Direction, 
						[In]
						int npoints, 
						[ComAliasName("esriSystem.WKSPoint"), In, Out]
						ref WKSPoint points);
	
		/// <summary>
		/// As in the public version, dx and dy return the converted cell size through the same
		/// variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ICompositeXform.TransformCellsize(
						[In]
						esriTransformDirection Direction, 
						[In, Out]
						ref double dx, 
						[In, Out]
						ref double dy, 
						[In, MarshalAs(UnmanagedType.Interface)]
						IEnvelope AreaOfInterest);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ICompositeXform.TransformExtent(
						[In]
						esriTransformDirection Direction, 
						[In, Out, MarshalAs(UnmanagedType.Interface)]
						IEnvelope Extent);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ICompositeXform.TransformPoints(
						[In]
						esriTransformDirection Direction, 
						[In, Out, MarshalAs(UnmanagedType.Interface)]
						IPointCollection points);

		/// <summary>
		/// Being public, this single method also implicitly implements the matching ICompositeXform
		/// member; ICompositeXform2 gets its own explicit Add below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] 
		IGeodataXform pXform);

		/// <summary>
		/// index is passed by value. If the COM object rejects it with a failing HRESULT, the
		/// caller sees an exception rather than an error code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern void Insert([In] int index, [In][MarshalAs(UnmanagedType.Interface)] 
		IGeodataXform pXform);

		/// <summary>
		/// Removes by position; Find, which returns an int, is how a caller gets a position for a
		/// transform it holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern void Remove([In] int index);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern void Empty();

		/// <summary>
		/// Takes and returns nothing, so any problem it reports can reach the caller only as an
		/// exception from a failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		
		public virtual extern void Validate();

		#endregion

		#region ICompositeXform2 Members
        /// <summary>
        /// This block repeats the ICompositeXform members explicitly and adds Count, the indexer,
        /// FirstXform and LastXform. Those four exist only here, so callers must cast to
        /// ICompositeXform2 to use them.
        /// </summary>
        extern ISpatialReference ICompositeXform2.SpatialReference
        {
          [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
          get;
          [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
          [param: In]
          [param: MarshalAs(UnmanagedType.Interface)]
          set;
        }

        extern IGeometryCollection ICompositeXform2.Domains
        {
          [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
          get;
        }

        extern bool ICompositeXform2.IsIdentity
        {
          [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
          get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICompositeXform2.Transform(
                        [In]
                        esriTransformDirection Direction, 
                        [In]
                        int npoints, 
                        [ComAliasName("esriSystem.WKSPoint"), In, Out]
                        ref WKSPoint points);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICompositeXform2.TransformCellsize(
                        [In]
                        esriTransformDirection Direction, 
                        [In, Out]
                        ref double dx, 
                        [In, Out]
                        ref double dy, 
                        [In, MarshalAs(UnmanagedType.Interface)]
                        IEnvelope AreaOfInterest);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICompositeXform2.TransformExtent(
                        [In]
                        esriTransformDirection Direction, 
                        [In, Out, MarshalAs(UnmanagedType.Interface)]
                        IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICompositeXform2.TransformPoints(
                        [In]
                        esriTransformDirection Direction, 
                        [In, Out, MarshalAs(UnmanagedType.Interface)]
                        IPointCollection points);

        /// <summary>
        /// Count is reachable only through an ICompositeXform2 reference, not through the class
        /// type.
        /// </summary>
        extern int ICompositeXform2.Count
        {
          [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
          get;
        }
        
        /// <summary>
        /// Read-only indexed access; with no setter, changing an entry goes through the public
        /// Replace(index, xform).
        /// </summary>
        extern IGeodataXform ICompositeXform2.this[
                        [In]
                        int index]
        {
          [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
          get;
        }
        
        /// <summary>
        /// Get-only; there is no way to set the first entry through this property.
        /// </summary>
        extern IGeodataXform ICompositeXform2.FirstXform
        {
          [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
          get;
        }
        
        extern IGeodataXform ICompositeXform2.LastXform
        {
          [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
          get;
        }

        /// <summary>
        /// Explicit ICompositeXform2 version; a call made through a class reference still resolves
        /// to the public Add above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICompositeXform2.Add(
                        [In]
                        [MarshalAs(UnmanagedType.Interface)]
                        IGeodataXform pXform);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICompositeXform2.Insert(
                        [In]
                        int index, 
                        [In]
                        [MarshalAs(UnmanagedType.Interface)]
                        IGeodataXform pXform);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICompositeXform2.Remove(
                        [In]
                        int index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICompositeXform2.Empty();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICompositeXform2.Validate();
	
		/// <summary>
		/// Takes a transform and returns an int, the same type that Remove and Replace take as an
		/// index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int Find([In][MarshalAs(UnmanagedType.Interface)] IGeodataXform pXform);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Replace([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IGeodataXform pXform);

		/// <summary>
		/// All four arguments are in-only and nothing is returned, so this call has no outputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Prepare([In] int iDomain, [In]double Dx, [In]double Dy, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent);

        #endregion

		#region ITransformation Members

		/// <summary>
		/// The ITransformation methods differ only in element types, named by the two letters: FF
		/// is double to double, FI double to int, IF int to double and II int to int. Each takes a
		/// count plus references to an input buffer element and an output buffer element.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TransformMeasuresFF(esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TransformMeasuresFI(esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TransformMeasuresIF(esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TransformMeasuresII(esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TransformPointsFF(esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);

		/// <summary>
		/// Here inPoints alone carries [In], so it is declared as input only, unlike the other ref
		/// buffers in this group.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TransformPointsFI(esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TransformPointsIF(esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void TransformPointsII(esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);

		#endregion

		#region IClone Members

		/// <summary>
		/// Returns IClone, so callers cast the result to CompositeXformClass or to the interface
		/// they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		/// <summary>
		/// src is taken as IClone, so any clonable object compiles here; whether it is accepted is
		/// up to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

		/// <summary>
		/// IsEqual and IsIdentical share this signature and both return bool, marshaled by default
		/// as the COM VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		#endregion

		#region IPersistStream Members

		/// <summary>
		/// pClassID is an out parameter, so the caller passes an uninitialized Guid and reads the
		/// class id after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load and Save take a COM IStream; the stream stays the caller's object and is only
		/// passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int in the COM BOOL style: zero means false and any nonzero value
		/// means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The maximum size comes back through an out _ULARGE_INTEGER struct, not as a return
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region IDocumentVersionSupportGEN Members

		/// <summary>
		/// docVersion is an enum passed by value; the bool answer is marshaled like the other bool
		/// returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		/// <summary>
		/// Returned as a VARIANT (UnmanagedType.Struct), so the managed result is an object whose
		/// runtime type depends on what the COM side stored in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);

		#endregion

		#region IXMLSerialize Members

		/// <summary>
		/// Serialize and Deserialize both take an IXMLSerializeData, which is passed in only;
		/// neither method returns anything.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		#endregion

		#region IXMLVersionSupport Members

		extern public virtual string MinNamespaceSupported
		{
			// The getter returns a BSTR that the marshaler turns into a managed string, freeing
			// the native string after the copy.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
    }
}
