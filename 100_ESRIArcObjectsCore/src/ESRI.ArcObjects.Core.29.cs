namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// The Guid is the native class id that `new` uses to create the object through COM, so it must
	/// match the registered class exactly. With ClassInterfaceType.None no class interface is
	/// generated, and every call goes through one of the listed interfaces. FCanCreate marks the
	/// class as creatable.
	/// </summary>
	[Guid("8CFB7010-2B19-11D3-80E5-0080C79F0371")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport][TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LineDecorationEditorClass : LineDecorationEditor, ILineDecorationEditor
	{
		//ILineDecorationEditor
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool EditLineDecoration([In][Out][MarshalAs(UnmanagedType.Interface)] ref ILineDecoration LineDecoration, [In][MarshalAs(UnmanagedType.Interface)] ILineSymbol previewLine,[ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
	}

	/// <summary>
	/// The Guid must stay equal to the native class id. Every member is InternalCall extern, so the
	/// runtime routes each call to the COM vtable and none of them has a managed body.
	/// </summary>
	[Guid("533D88F5-0A1A-11D2-B27F-0000F878229E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()][TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LineDecorationClass : LineDecoration, ILineDecoration, IPersistStream, IPersist, IClone
	{
		//ILineDecoration
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddElement([In][MarshalAs(UnmanagedType.Interface)] ILineDecorationElement lineDecorationElement);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteElement([In]int Index);
		/// <summary>
		/// The element to move is named by reference, not by its current index. Only the target
		/// position is an index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveElement([In][MarshalAs(UnmanagedType.Interface)] ILineDecorationElement Element,[In]int toIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearElements();
		/// <summary>
		/// The caller creates the polygon, and the call fills it in for the given device context
		/// and transformation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBoundary([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC,[In][MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In][MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry, [In][MarshalAs(UnmanagedType.Interface)] IPolygon Boundary);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC,[In][MarshalAs(UnmanagedType.Interface)] ITransformation Transform, [In][MarshalAs(UnmanagedType.Interface)] IGeometry LineGeometry);
		//IPersist
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		//IPersistStream
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm,[In]int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// This explicit IPersist entry and the public GetClassID above bind to the same native
		/// method. Keep both, so that callers through either interface reach it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		//IClone
		[MethodImpl(MethodImplOptions.InternalCall)][return:MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
	}

	/// <summary>
	/// The Guid must match the native line element class. Each interface listed here is answered by
	/// the native object, and casting to one of them performs a COM QueryInterface.
	/// </summary>
	[Guid("8AB7FBE1-D871-11D0-8389-080009B996CC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()][TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LineElementClass : LineElement, IElement, IElementProperties, IElementProperties2, ILineElement, IGraphicElement, IBoundsProperties, IElementEditVertices, ITransform2D, IPropertySupport, IPersistStream, IClone
	{
		//IElement
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryOutline([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon Outline);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HitTest([In] double X, [In] double Y, [In] double Tolerance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		/// <summary>
		/// These are implemented explicitly, so they are reachable only through an
		/// IElementProperties2 reference. Strings cross as BSTRs.
		/// </summary>
		extern string IElementProperties2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		//IElementProperties2
		extern string IElementProperties2.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		extern bool IElementProperties2.AutoTransform
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// The value is marshalled as a VARIANT, so only types that a VARIANT can carry survive the
		/// round trip.
		/// </summary>
		extern object IElementProperties2.CustomProperty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRotate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelectionTracker GetMoveVerticesSelectionTracker();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move(double dx, double dy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
		//ITransform2D
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Transform([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction,[MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
		//IPropertySupport
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In][MarshalAs(UnmanagedType.IUnknown)] object pUnk);
		/// <summary>
		/// The object passed in and the object returned both cross as raw IUnknown pointers, with
		/// no interface query on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In][MarshalAs(UnmanagedType.IUnknown)] object NewObject);
		//IPersist
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		//IPersistStream
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm,[In]int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		//IClone
		[MethodImpl(MethodImplOptions.InternalCall)][return:MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
	}

	/// <summary>
	/// The page exposes three property page contracts. IPropertyPage and IComPropertyPage both
	/// define Activate, Deactivate, Apply and Show, so the overlapping members are split between
	/// public and explicit forms below.
	/// </summary>
	[Guid("FF44A615-DCF6-11D0-838B-080009B996CC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()][TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LineElementPropertyPageClass : LineElementPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
	{
		//IPropertyPage
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		/// <summary>
		/// This is the IPropertyPage form, which takes a parent window and a rectangle and returns
		/// nothing. The parameterless Activate further down returns a window handle instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In][ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		/// <summary>
		/// The array is passed as a reference to its first element, and cObjects tells the native
		/// side how many entries it may read from there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] UInt32 cObjects, [In][MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] UInt32 nCmdShow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref tagRECT pRect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In][MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
		/// <summary>
		/// The argument crosses as a VARIANT, unlike the ISet overload below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Struct)] object unkArray);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In][MarshalAs(UnmanagedType.Struct)] object kind);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject([In][MarshalAs(UnmanagedType.Struct)] object theObject);
		[MethodImpl(MethodImplOptions.InternalCall)][return:MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In] int controlID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId([In] int controlID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		/// This public parameterless Activate belongs to IComPropertyPage. The same call through
		/// IComPropertyPage2 goes to the explicit member below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return:ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		/// <summary>
		/// Explicit, because IPropertyPage already owns the public Deactivate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide();
		/// <summary>
		/// Explicit, because IPropertyPage already owns the public Apply. The same applies to
		/// Cancel after it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Cancel();
		//IComPropertyPage2
		[MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IComPropertyPage2.Activate();
		/// <summary>
		/// All IComPropertyPage2 members are explicit, because their signatures clash with the
		/// public IComPropertyPage ones. They are reachable only through an IComPropertyPage2
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage2.Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Show();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Hide();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool QueryCancel();
	}
}
