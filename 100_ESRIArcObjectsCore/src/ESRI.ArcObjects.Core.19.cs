/*
 * Declares managed views of COM dual interfaces, so .NET code can call objects that are
 * implemented outside the managed runtime. None of these members has a managed body; the runtime
 * marshals each call to the COM object behind the interface and converts the arguments as their
 * attributes direct. Any behavior, state or required call order lives in the COM implementation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{

	/// <summary>
	/// ComImport with this Guid makes a cast to the interface query the COM object for this exact
	/// identifier, so the Guid must stay unchanged.
	/// </summary>
	[ComImport]
	[Guid("7461DF2B-6389-11D2-AAAF-00C04FA37849")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IOleDBFDOHelper
	{
		/// <summary>
		/// The runtime supplies this body, and without PreserveSig a failing HRESULT from the COM
		/// call surfaces as a managed exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AttachWorkspace([In][MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace);
	}

	/// <summary>
	/// Members of a dual interface are bound by vtable slot in declaration order, so reordering,
	/// inserting or removing members here would send calls to the wrong methods.
	/// </summary>
	[ComImport]
	[Guid("38BAF9F1-DE64-11D3-9F51-00C04F6BDF0D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(256)]
	[ComConversionLoss]
	public interface IOpenGLShape
	{
		[DispId(1610678272)]
		int OpenGLShapeSize
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// byteBuffer is passed by value as a raw pointer, so the callee can write only into memory
		/// the caller already points it to; bufferLength carries a size in and a size back out, and
		/// callerMustFree reports a flag back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ExportToOpenGLShape(out int shapeModifiers, out int numParts, out int numPoints, [Out] IntPtr byteBuffer, [In][Out] ref int bufferLength, out bool callerMustFree);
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

	/// <summary>
	/// Same dual-interface binding as above: keep this single member in place.
	/// </summary>
	[ComImport]
	[Guid("3141F2F5-38E2-11D1-8809-080009EC732A")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(256)]
	public interface IOverposter
	{
		/// <summary>
		/// The int returned here is produced by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int AddClass([In][MarshalAs(UnmanagedType.Interface)] IOverposterLayerProperties props);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InsertClass([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] IOverposterLayerProperties props);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RemoveClass([In] int ClassIndex);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ResetClasses();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Initialize([In][MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddBarriers(esriBasicOverposterWeight Weight, [In][MarshalAs(UnmanagedType.Interface)] IGeometryCollection Barriers);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddLabel(int ClassIndex, [In][MarshalAs(UnmanagedType.BStr)] string Label, double Width, double Height, [In][MarshalAs(UnmanagedType.Interface)] IGeometry ControlShape, int FeatureId, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

		/// <summary>
		/// Parameters marked UnmanagedType.Struct travel as VARIANTs, so the COM side receives
		/// whatever value each boxed object converts to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddCurvedLabel(int ClassIndex, [In][MarshalAs(UnmanagedType.BStr)] string Label, [In][MarshalAs(UnmanagedType.Struct)] object widths, [In][MarshalAs(UnmanagedType.Struct)] object ascents, [In][MarshalAs(UnmanagedType.Struct)] object descents, double fontHeight, double fontDescent, [In][MarshalAs(UnmanagedType.Interface)] IGeometry ControlShape, int FeatureId, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddSymbol(int ClassIndex, [In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, int FeatureId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void PlaceObjects([In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel, [In][MarshalAs(UnmanagedType.Interface)] IStepProgressor StepProgressor);

		/// <summary>
		/// Because Object is ref, the interface pointer is marshaled both into and back out of the
		/// call, and the caller's variable may be replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void NextPlaced([MarshalAs(UnmanagedType.Interface)] ref IPlacedObject Object);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void NextUnplaced([MarshalAs(UnmanagedType.Interface)] ref IPlacedObject Object);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void NextUnused([MarshalAs(UnmanagedType.Interface)] ref IPlacedObject Object);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ReleaseResources();
	}
}
