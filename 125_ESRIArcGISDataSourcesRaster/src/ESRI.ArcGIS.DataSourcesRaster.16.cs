/*
 * Declares three classes that COM creates, whose members have no managed bodies. The runtime's COM
 * interop binds each extern InternalCall member to the native object named by the class Guid, and
 * the MarshalAs attributes set how each argument crosses that boundary. SPOT5XformClass takes an
 * esriTransformDirection together with points, extents, cell sizes, measures or footprints, and it
 * can also clone, compare, persist and serialize itself. ScalarClass carries only persistence
 * members, and ScientificDataBuilderClass passes crawler and item-URI objects from one call to the
 * next. The classes declare no managed fields, so all state sits in the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// ComImport with this Guid makes new SPOT5XformClass() create the registered native object
	/// instead of running a managed constructor. ClassInterfaceType.None means no class interface
	/// is generated, so COM clients reach the object only through the interfaces listed.
	/// </summary>
	[ComImport]
	[Guid("BBC93AE5-459D-4D82-A95F-2FA49E9AE0C7")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SPOT5XformClass : SPOT5Xform, Geodatabase.IGeodataXform, IGeodataXform2, ISPOT5Xform, ESRI.ArcGIS.Geometry.ITransformation, ICustomXform, ISensorXform, esriSystem.IClone, esriSystem.IPersistStream, esriSystem.IDocumentVersionSupportGEN, esriSystem.IXMLSerialize, esriSystem.IXMLVersionSupport
	{
        /// <summary>
        /// These SpecialName get_/set_ methods act as property accessors and run when callers hold
        /// a SpatialReference on a SPOT5XformClass reference. Calls made through ISPOT5Xform or
        /// Geodatabase.IGeodataXform go to the explicit members further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [SpecialName] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();
[MethodImpl(MethodImplOptions.InternalCall)] [SpecialName] public virtual extern void set_SpatialReference([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference spatialRefence);
[MethodImpl(MethodImplOptions.InternalCall)] [SpecialName] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.IGeometryCollection get_Domains();
[MethodImpl(MethodImplOptions.InternalCall)] [SpecialName] public virtual extern bool get_IsIdentity();
/// <summary>
/// Only the address of points is passed across, with npoints as the count. The caller must supply
/// npoints contiguous WKSPoint values starting at that reference, for example element 0 of an array
/// of that length. The results overwrite the same storage.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In] [Out] [ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
/// <summary>
/// dx and dy are in/out. The values passed in are replaced by the transformed cell size, and
/// AreaOfInterest is passed in only.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] [Out] ref double dx, [In] [Out] ref double dy, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
/// <summary>
/// The method returns nothing, so the transformed extent can come back only through the envelope
/// passed in.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
/// <summary>
/// This follows the same count-plus-first-element pattern as Transform, but uses WKSPointZ, so each
/// element also carries a Z value.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Transform3D([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In] int npoints, [In] [Out] [ComAliasName("esriSystem.WKSPointZ")] ref ESRI.ArcGIS.esriSystem.WKSPointZ points);
[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void Transform3DPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In] [Out] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection pPoints);
/// <summary>
/// The returned geometry comes from the native side, and MaximumVertices is passed through as a
/// plain int.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.IGeometry ComputeFootprint([In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pExtent, [In] int MaximumVertices);
/// <summary>
/// Takes a planar x and y and returns a single double computed by the native object.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall)] public virtual extern double GetZ([In] double x, [In] double y);
        /// <summary>
        /// Returns a Geodatabase.IGeodataXform rather than this class, so callers must not assume
        /// the result is a SPOT5XformClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Geodatabase.IGeodataXform Simplify();
        #region Related to ISPOT5Xform
        /// <summary>
        /// This explicit member runs only when the caller's reference is typed as ISPOT5Xform. Both
        /// the getter and the setter cross to native code separately.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.ISpatialReference ISPOT5Xform.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)]  [param: In][param: MarshalAs(UnmanagedType.Interface)]set; }
        extern ESRI.ArcGIS.Geometry.IGeometryCollection ISPOT5Xform.Domains { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool ISPOT5Xform.IsIdentity { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISPOT5Xform.Transform([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In] int npoints, [In][Out][ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISPOT5Xform.TransformCellsize([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In][Out] ref double dx, [In][Out] ref double dy, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISPOT5Xform.TransformExtent([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In][Out][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISPOT5Xform.TransformPoints([In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [In][Out][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);
        #endregion
        #region Related to ISensorXform
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref double inMeasures, ref int outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref double outMeasures);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformMeasuresII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cMeasures, ref int inMeasures, ref int outMeasures);
        /// <summary>
        /// The same F/I suffix rule applies. Both buffers are passed by the address of their first
        /// element, with cPoints as the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref double inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsFI(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, [In] ref double inPoints, ref int outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsIF(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref double outPoints);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransformPointsII(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, int cPoints, ref int inPoints, ref int outPoints);
        #endregion

		/// <summary>
		/// Both arguments are marshaled as BSTRs, so a managed null arrives on the native side as a
		/// null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.BStr)] string filename, [In][MarshalAs(UnmanagedType.BStr)] string Data);
		/// <summary>
		/// Clone returns an IClone rather than SPOT5XformClass, so callers cast the result back to
		/// the interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.IClone Clone();
		/// <summary>
		/// Assign, IsEqual and IsIdentical each take an IClone, so a source or comparand of any
		/// IClone implementation can be passed across.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IClone other);
		/// <summary>
		/// Fills pClassID through an out parameter rather than returning it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int, where any nonzero value asks the object to
		/// clear its dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size comes back as an _ULARGE_INTEGER struct through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// The docVersion enum is passed by value. ConvertToSupportedObject returns a VARIANT, so
		/// its managed result is an object whose runtime type the caller must check.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] esriSystem.elteLixVersion docVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] esriSystem.elteLixVersion docVersion);
		/// <summary>
		/// Serialize and Deserialize both work through the same IXMLSerializeData object, which
		/// carries the data in each direction.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
		/// <summary>
		/// The BSTR result arrives as a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();

		// IGeodataXform members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference Geodatabase.IGeodataXform.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Explicit IGeodataXform accessor, reached only through an IGeodataXform-typed reference.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometryCollection Geodatabase.IGeodataXform.Domains { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern bool Geodatabase.IGeodataXform.IsIdentity { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Another ComImport class: new ScalarClass() creates the native object registered under this
	/// Guid.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A5B2BF59-7876-4BAC-AB34-7C2F3684B95F")]
	public class ScalarClass : Scalar, IScalar, esriSystem.IPersist, esriSystem.IPersistStream, esriSystem.IXMLSerialize, esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// GetClassID appears twice. This public one serves calls on the class and through
		/// IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// This explicit one serves only calls made through an IPersistStream reference, so the two
		/// interfaces map to separate native entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Load and Save exchange the object's state through the esriSystem.IStream given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// XML serialization goes through IXMLSerializeData, alongside the stream-based Load and
		/// Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();
	}

	/// <summary>
	/// ComImport class created from this Guid. Its members cover IRasterBuilder2,
	/// IRasterBuilderInit and IScientificDataBuilder.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("a9c5829e-fe22-4857-8ddd-98cb4a1b9cbc")]
	public class ScientificDataBuilderClass : ScientificDataBuilder, IRasterBuilder2, IRasterBuilderInit, IScientificDataBuilder
	{
		/// <summary>
		/// The returned IDataSourceCrawler is the same type that BeginConstruction takes, so its
		/// result can be fed straight into that call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataSourceCrawler GetRecommendedCrawler([In][MarshalAs(UnmanagedType.Interface)] esriSystem.IPropertySet pDataSourceProperties);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginConstruction([In][MarshalAs(UnmanagedType.Interface)] IDataSourceCrawler pCrawler);
		/// <summary>
		/// crawlerItem is marshaled as a VARIANT, so any value the crawler yields can be passed
		/// back in unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConstructURIs([In][MarshalAs(UnmanagedType.Struct)] object crawlerItem);
		/// <summary>
		/// Returns an IItemURI, the type that IsStale and Build accept.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURI GetNextURI();
		/// <summary>
		/// Returns the collected URIs as a single IItemURIArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IItemURIArray EndConstruction();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsStale([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		/// <summary>
		/// Turns one IItemURI into an IBuilderItem.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBuilderItem Build([In][MarshalAs(UnmanagedType.Interface)] IItemURI pItemURI);
		/// <summary>
		/// The data source crosses as a VARIANT, so the native side decides which managed types it
		/// accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanBuild([In][MarshalAs(UnmanagedType.Struct)] object vtDataSource);
		/// <summary>
		/// Takes no arguments and returns nothing, so any result must come back as a COM error
		/// raised as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		/// <summary>
		/// datasetPath crosses as a BSTR, and the variables come back in an IPropertySet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern esriSystem.IPropertySet QueryVariables([In][MarshalAs(UnmanagedType.BStr)] string datasetPath);
	}
}
