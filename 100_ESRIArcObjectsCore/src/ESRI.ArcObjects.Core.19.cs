using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{

	[ComImport]
	[Guid("ABAB1C4B-49A8-11D1-9AA6-080009EC734B")]
	[TypeLibType(256)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjects
	{
		/// <summary>
		/// classFilter is a UID, so counting can be restricted to objects of one class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Count([In][MarshalAs(UnmanagedType.Interface)] UID classFilter);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Insert([In] int Index, [In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In][MarshalAs(UnmanagedType.Interface)] UID CLSID);

		/// <summary>
		/// Remove takes a start Index and a Count of entries, not a single item.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In] int Index, [In] int Count);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object Get([In] int Index);

		/// <summary>
		/// Set returns an object as well as taking one, so the caller receives a reference from the
		/// replaced slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object Set([In] int Index, [In][MarshalAs(UnmanagedType.IUnknown)] object pObject, [In][MarshalAs(UnmanagedType.Interface)] UID CLSID);
	}

	[ComImport]
	[Guid("7461DF2B-6389-11D2-AAAF-00C04FA37849")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOleDBFDOHelper
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AttachWorkspace([In][MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
	}

	[ComImport]
	[Guid("F8FB5E03-546F-11D1-86EA-0000F8751720")]
	[TypeLibType(256)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[ComConversionLoss]
	public interface IOleFrame
	{
		/// <summary>
		/// The OLE document is passed as a raw pointer, so the caller keeps it valid for the
		/// duration of the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CreateOleClientItem(IntPtr oleDocument);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Open();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Edit();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Hide();

		/// <summary>
		/// The bool reports the outcome of the properties dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool EditProperties();
	}

	[ComImport]
	[Guid("1A082F15-C06F-11D2-9F22-00C04F6BC8DD")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(256)]
	public interface IOlePictureElement
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ImportPicture([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] IPictureDisp pictureDisp);
	}

	[ComImport]
	[Guid("38BAF9F1-DE64-11D3-9F51-00C04F6BDF0D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(256)]
	[ComConversionLoss]
	public interface IOpenGLShape
	{
		/// <summary>
		/// This size can be read before export to allocate the buffer that ExportToOpenGLShape
		/// fills.
		/// </summary>
		[DispId(1610678272)]
		int OpenGLShapeSize
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// byteBuffer is passed as a raw pointer and bufferLength is both read and written, so the
		/// caller supplies the buffer and its size. callerMustFree reports ownership of the memory
		/// after the call, and the caller has to honour it to avoid a leak or a double free.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ExportToOpenGLShape(out int shapeModifiers, out int numParts, out int numPoints, [Out] IntPtr byteBuffer, [In][Out] ref int bufferLength, out bool callerMustFree);
	}

	[ComImport]
	[Guid("80A807AB-7BB9-11D0-87EC-080009EC732A")]
	[TypeLibType(256)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOperation
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Do();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Undo();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Redo();
	}

	[ComImport]
	[Guid("303EE675-3087-11D2-94C9-080009EEBECB")]
	[TypeLibType(256)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOperationStack
	{
		[DispId(1610678272)]
		int Count
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(1610678273)]
		IOperation this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Reset();

		/// <summary>
		/// Do takes the operation to run and record on the stack, which Undo and Redo then walk.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Do([In][MarshalAs(UnmanagedType.Interface)] IOperation operation);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Undo();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Redo();

		[DispId(1610678278)]
		IOperation UndoOperation
		{
			// TypeLibFunc(64) marks this accessor as hidden in the type library; it stays callable
			// from .NET.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(64)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678279)]
		IOperation RedoOperation
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[TypeLibFunc(64)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In] int Index);
	}

	[ComImport]
	[Guid("2B8765EC-8808-474C-8FD3-869D08DF20F6")]
	[TypeLibType(256)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOutputCleanup
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Cleanup();
	}

	[ComImport]
	[Guid("9C0520C1-A0D8-11D2-A2FE-080009B6F22B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(256)]
	public interface IOverflowGraphicsContainer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteAllOverflowElements();

		/// <summary>
		/// The element passed must be one that was added through AddOverflowElement.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DeleteOverflowElement([In][MarshalAs(UnmanagedType.Interface)] IElement pElement);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddOverflowElement([In][MarshalAs(UnmanagedType.Interface)] IElement pElement);
	}

	[ComImport]
	[Guid("3141F2F5-38E2-11D1-8809-080009EC732A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(256)]
	public interface IOverposter
	{
		/// <summary>
		/// The returned int is the class index that AddLabel, AddCurvedLabel, AddSymbol and
		/// RemoveClass take as ClassIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int AddClass([In][MarshalAs(UnmanagedType.Interface)] IOverposterLayerProperties props);

		/// <summary>
		/// Index gives the position at which the class is inserted, and it may shift the indices of
		/// classes that follow, so cached ClassIndex values may go stale.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InsertClass([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IOverposterLayerProperties props);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RemoveClass([In] int ClassIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetClasses();

		/// <summary>
		/// Initialize takes the extent and display used for placement; classes, barriers and labels
		/// are added through the members below it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddBarriers(esriBasicOverposterWeight Weight, [In][MarshalAs(UnmanagedType.Interface)] IGeometryCollection Barriers);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddLabel(int ClassIndex, [In][MarshalAs(UnmanagedType.BStr)] string Label, double Width, double Height, [In][MarshalAs(UnmanagedType.Interface)] IGeometry ControlShape, int FeatureId, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

		/// <summary>
		/// widths, ascents and descents are marshalled as VARIANTs, so each is passed as a boxed
		/// value such as an array, not as a typed managed array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddCurvedLabel(int ClassIndex, [In][MarshalAs(UnmanagedType.BStr)] string Label, [In][MarshalAs(UnmanagedType.Struct)] object widths, [In][MarshalAs(UnmanagedType.Struct)] object ascents, [In][MarshalAs(UnmanagedType.Struct)] object descents, double fontHeight, double fontDescent, [In][MarshalAs(UnmanagedType.Interface)] IGeometry ControlShape, int FeatureId, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddSymbol(int ClassIndex, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, int FeatureId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void PlaceObjects();

		/// <summary>
		/// Object is passed by reference so each call can hand back the next placed item in the
		/// same variable. These iterators are only declared here; PlaceObjects comes before them in
		/// the declared order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void NextPlaced([MarshalAs(UnmanagedType.Interface)] ref IPlacedObject Object, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In][MarshalAs(UnmanagedType.Interface)] IStepProgressor StepProgressor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void NextUnplaced([MarshalAs(UnmanagedType.Interface)] ref IPlacedObject Object);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void NextUnused([MarshalAs(UnmanagedType.Interface)] ref IPlacedObject Object);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReleaseResources();
	}
}
