/*
 * Declares four COM classes whose methods and properties are all extern with InternalCall, so no
 * managed body runs: `new` creates the COM object from the class's Guid attribute and each call is
 * forwarded to it. Two classes take points, geometries and doubles for moving text and return an
 * IGeometry from Stop. The other two manage fill or line symbol layers, by reference or by integer
 * index, and also expose drawing, property-support, stream-persistence and cloning members.
 * ClassInterfaceType.None means no class interface is generated, and a failing HRESULT from the
 * COM side surfaces as an exception, not a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Class MoveTextAlongShapeFeedbackClass 
	/// Guid: 24d1e2b3-ad64-4b5a-9f84-a19c33c9d79d
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)] 
	[ComImport, Guid("24d1e2b3-ad64-4b5a-9f84-a19c33c9d79d")]
	[ClassInterface(ClassInterfaceType.None)]
	public class MoveTextAlongShapeFeedbackClass : MoveTextAlongShapeFeedback, IMoveTextAlongShapeFeedback
	{
		#region Methods

#pragma warning disable 1591
		/// <summary>
		/// The device handle travels as a 32-bit int; the OLE_HANDLE alias lets type-library tools
		/// see the COM handle type instead of a plain integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

		/// <summary>
		/// The point is marshaled as an input-only COM interface pointer, so the marshaler writes
		/// nothing back into the argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);

		/// <summary>
		/// Any IGeometry is accepted by the signature, so which shape types work is decided by the
		/// COM object. The reference scale is passed as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FollowShape([In][MarshalAs(UnmanagedType.Interface)] IGeometry featureGeometry, [In] double ReferenceScale);

		/// <summary>
		/// Six inputs follow a fixed order. Swapping the two IPoint arguments, or the two doubles,
		/// still compiles but passes the wrong values. flipped is marshaled as a COM VARIANT_BOOL
		/// by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartCurved([In][MarshalAs(UnmanagedType.Interface)] IPoint fromPoint, [In] double ReferenceScale, [In][MarshalAs(UnmanagedType.Interface)] IPoint cursorPoint, [In] double Offset, [In] esriMoveTextConstraints Constraint, [In] bool flipped);

		/// <summary>
		/// Width, height and reference scale are three doubles in a row, so a misordered call
		/// compiles silently. Keep the declared order: text geometry, width, height, scale, point,
		/// offset, Parallel, constraint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartStraight([In][MarshalAs(UnmanagedType.Interface)] IGeometry textGeometry, [In] double labelWidth, [In] double labelHeight, [In] double ReferenceScale, [In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double Offset, [In] bool Parallel, [In] esriMoveTextConstraints Constraint);

		/// <summary>
		/// The result comes back as a bare IGeometry interface pointer. A caller that needs a
		/// narrower interface must cast, and the cast throws InvalidCastException if the COM object
		/// does not support that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry Stop();
#pragma warning restore 1591

#endregion
	    /// <summary>
	    /// Both accessors are InternalCall, so each read or assignment of Display is a separate COM
	    /// call. The value is never cached in managed code.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
	/// <summary>
	/// Class MoveTextFeedbackClass 
	/// Guid: b8f39f30-867d-4ca7-8d26-1ceeaf530601
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)] 
	[ComImport, Guid("b8f39f30-867d-4ca7-8d26-1ceeaf530601")]
	[ClassInterface(ClassInterfaceType.None)]
	public class MoveTextFeedbackClass : MoveTextFeedback, IMoveTextFeedback
	{
		#region Methods

#pragma warning disable 1591
		/// <summary>
		/// Same handle-as-int signature as Refresh in the along-shape feedback class above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);

		/// <summary>
		/// Input-only interface pointer, as in the other MoveTo.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FollowShape([In][MarshalAs(UnmanagedType.Interface)] IGeometry featureGeometry, [In] double ReferenceScale);

		/// <summary>
		/// Start has the same eight parameters in the same order as StartStraight in the
		/// along-shape class. Code moving between the two classes can keep the argument list
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start([In][MarshalAs(UnmanagedType.Interface)] IGeometry textGeometry, [In] double labelWidth, [In] double labelHeight, [In] double ReferenceScale, [In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double Offset, [In] bool Parallel, [In] esriMoveTextConstraints Constraint);

		/// <summary>
		/// Returns the geometry as an IGeometry interface pointer. Narrowing it needs a cast that
		/// can throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry Stop();
#pragma warning restore 1591

#endregion
	    /// <summary>
	    /// Each get or set reaches the COM object directly; nothing is stored on the managed side.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
	/// <summary>
	/// Class MultiLayerFillSymbolClass 
	/// Guid: 7914e604-c892-11d0-8bb6-080009ee4e41
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)] 
	[ComImport, Guid("7914e604-c892-11d0-8bb6-080009ee4e41")]
	[ClassInterface(ClassInterfaceType.None)]
	public class MultiLayerFillSymbolClass : MultiLayerFillSymbol, IMultiLayerFillSymbol, IMapLevel, ISymbol, ILayerVisible, ILayerColorLock, IPropertySupport, IPersistStream, IPersist, IClone, ILayerTags
	{
        /// <summary>
        /// Implemented explicitly for ISymbol, so ROP2 is reachable only through an ISymbol-typed
        /// reference, not through a MultiLayerFillSymbolClass variable.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Outline and Color are forwarded on every access, so two reads can differ if the COM
        /// object changes in between.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.ILineSymbol Outline { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern ESRI.ArcGIS.Display.IColor Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		#region Methods

		#region IMultiLayerFillSymbol Methods

#pragma warning disable 1591
		/// <summary>
		/// AddLayer and DeleteLayer identify a layer by its IFillSymbol reference. MoveLayer pairs
		/// a reference with a target index, and DrawLayer uses an index alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddLayer([In][MarshalAs(UnmanagedType.Interface)] IFillSymbol fillLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteLayer([In][MarshalAs(UnmanagedType.Interface)] IFillSymbol fillLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveLayer([In][MarshalAs(UnmanagedType.Interface)] IFillSymbol fillLayer, [In] int toIndex);

		/// <summary>
		/// Takes no arguments and returns nothing, so the caller gets no count of what was removed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearLayers();

		/// <summary>
		/// Geometry has no [In] attribute here, unlike the line symbol version. A by-value
		/// interface parameter still defaults to input-only marshaling, so behavior is the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawLayer([In] int index, [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// Of the drawing members, only SetupDC and QueryBoundary take a device handle and a
		/// transformation. Draw and DrawLayer take geometry alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetupDC([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetDC();

		/// <summary>
		/// Draw takes a single input-only geometry and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// boundary is an input-only IPolygon, so the caller must supply an existing polygon
		/// object; the marshaler will not hand back a new reference through this parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBoundary([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
#pragma warning restore 1591

		#endregion

		#region ILayerVisible Methods

#pragma warning disable 1591
		/// <summary>
		/// The single bool is marshaled as a VARIANT_BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAllVisible([In] bool allVisible);
#pragma warning restore 1591

		#endregion

		#region ILayerColorLock Methods

#pragma warning disable 1591
		/// <summary>
		/// Same single-bool shape as SetAllVisible.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAllColorLocked([In] bool allLocked);
#pragma warning restore 1591

		#endregion

		#region IPropertySupport Methods

#pragma warning disable 1591
		/// <summary>
		/// pUnk is marshaled as IUnknown, so any COM-visible object can be passed. The answer is a
		/// VARIANT_BOOL converted to bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// SpecialName sets the metadata flag used for accessor-style methods. The IUnknown result
		/// arrives as object and normally needs a cast before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// Both the argument and the result are IUnknown-marshaled objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In][MarshalAs(UnmanagedType.IUnknown)] object newObject);
#pragma warning restore 1591

		#endregion

		#region IPersistStream Methods

#pragma warning disable 1591
		/// <summary>
		/// Fills its out Guid. A separate explicit IPersist declaration follows, so calls through
		/// an IPersist reference go through that declaration rather than this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// pstm is an input-only IStream interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a 32-bit int, not bool, so callers pass 0 or a nonzero value themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size is written into an out _ULARGE_INTEGER struct, not returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
#pragma warning restore 1591

		// Explicit Interface Members

#pragma warning disable 1591
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
#pragma warning restore 1591

		#endregion

		#region IClone Methods

#pragma warning disable 1591
		/// <summary>
		/// Returns IClone. Using the copy as a fill symbol requires a cast, for example to
		/// IMultiLayerFillSymbol.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

		/// <summary>
		/// IsEqual and IsIdentical both take another IClone and return bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
#pragma warning restore 1591

		#endregion

		#endregion
	}
	/// <summary>
	/// Class MultiLayerLineSymbolClass 
	/// Guid: 7914e5fa-c892-11d0-8bb6-080009ee4e41
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)] 
	[ComImport, Guid("7914e5fa-c892-11d0-8bb6-080009ee4e41")]
	[ClassInterface(ClassInterfaceType.None)]
	public class MultiLayerLineSymbolClass : MultiLayerLineSymbol, IMultiLayerLineSymbol, IMapLevel, ISymbol, ILayerVisible, ILayerColorLock, IPropertySupport, IPersistStream, IPersist, IClone, ILayerTags
	{
        /// <summary>
        /// As in the fill class, ROP2 is only reachable through an ISymbol reference.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Width is a double, forwarded to the COM object on every get and set, like Color.
        /// </summary>
        public virtual extern double Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        public virtual extern ESRI.ArcGIS.Display.IColor Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		#region Methods

		#region IMultiLayerLineSymbol Methods

#pragma warning disable 1591
		/// <summary>
		/// Layers are passed as ILineSymbol references here, where the fill class uses IFillSymbol;
		/// otherwise the layer members match.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddLayer([In][MarshalAs(UnmanagedType.Interface)] ILineSymbol lineLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteLayer([In][MarshalAs(UnmanagedType.Interface)] ILineSymbol lineLayer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveLayer([In][MarshalAs(UnmanagedType.Interface)] ILineSymbol lineLayer, [In] int toIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearLayers();

		/// <summary>
		/// Unlike the fill version, Geometry carries an explicit [In]. Marshaling is the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawLayer([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetupDC([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetDC();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

		/// <summary>
		/// Same input-only boundary polygon rule as in the fill class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBoundary([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In][MarshalAs(UnmanagedType.Interface)] ITransformation displayTransform, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IPolygon boundary);
#pragma warning restore 1591

		#endregion

		#region ILayerVisible Methods

#pragma warning disable 1591
		/// <summary>
		/// The bool is marshaled as a VARIANT_BOOL by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAllVisible([In] bool allVisible);
#pragma warning restore 1591

		#endregion

		#region ILayerColorLock Methods

#pragma warning disable 1591
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetAllColorLocked([In] bool allLocked);
#pragma warning restore 1591

		#endregion

		#region IPropertySupport Methods

#pragma warning disable 1591
		/// <summary>
		/// Takes an IUnknown-marshaled object and returns bool, as in the fill class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In][MarshalAs(UnmanagedType.IUnknown)] object newObject);
#pragma warning restore 1591

		#endregion

		#region IPersistStream Methods

#pragma warning disable 1591
		/// <summary>
		/// The explicit IPersist declaration below is separate from this public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int; pass 0 or nonzero.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
#pragma warning restore 1591

		// Explicit Interface Members

#pragma warning disable 1591
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
#pragma warning restore 1591

		#endregion

		#region IClone Methods

#pragma warning disable 1591
		/// <summary>
		/// The clone comes back typed as IClone; cast it to reach line symbol members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);

		/// <summary>
		/// Compares against another IClone reference and returns bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
#pragma warning restore 1591

		#endregion

		#endregion
	}
}
