/*
 * Declares managed COM interop views of unmanaged interfaces for cached graphic layers, graphic
 * selection, individual cached graphics, draw and feature callbacks, feature renderers and their
 * collection, symbol ID conversion, sample tactical element construction and a coordinate tool. No
 * logic lives here. Each member is InternalCall on a ComImport interface, so the runtime forwards
 * calls through the native vtable of the object behind the matching GUID and turns failing
 * HRESULTs into exceptions. Because every interface is IUnknown-based, member declaration order
 * fixes vtable slots, so reordering, inserting or removing a member misroutes calls. Graphics pass
 * between these interfaces as ICachedGraphic references, which the selection, renderer and
 * callback interfaces accept or return.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.DefenseSolutions
{
	#region CachedGraphicLayer

	/// <summary>
	/// IUnknown-only interface with one slot after the IUnknown methods; casting an object to it
	/// runs QueryInterface for this GUID, and an object that does not answer it makes the cast
	/// throw InvalidCastException.
	/// </summary>
	[ComImport]
	[Guid("8F2B2D9D-E43C-467A-8128-FF89C8BBEB1D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICachedGraphicLayer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();
	}

	/// <summary>
	/// Declared on its own rather than deriving from ICachedGraphicLayer, so only its own order
	/// applies: the SymbologyStandard getter takes the first slot and Refresh the second, whereas
	/// Refresh is first in the earlier interface.
	/// </summary>
	[ComImport]
	[Guid("0DB32F62-3C53-4F8F-A1F2-19BCD307BE90")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICachedGraphicLayer2
	{
		moleSymbologyStandardEnum SymbologyStandard { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();
		/// <summary>
		/// The DispId is only metadata here; because the interface is InterfaceIsIUnknown, calls go
		/// through the vtable, where the getter and setter take consecutive slots in the order
		/// written.
		/// </summary>
		[DispId(0x60020001)]
		bool OptimizeForSpeed { [MethodImpl(MethodImplOptions.InternalCall)]
			 get; [MethodImpl(MethodImplOptions.InternalCall)]
				  [param:In]
			 set; }
	}

	#endregion //CachedGraphicLayer

	#region CachedGraphicSelection
	/// <summary>
	/// Add and Selected exchange ICachedGraphic references, the same type the renderer and callback
	/// interfaces use, so a graphic from GraphicByFeature can be passed to Add without conversion.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("E06CDB1E-B755-4E9D-89AB-34751E292E51")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICachedGraphicSelection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] ICachedGraphic Graphic);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearSelection();
		/// <summary>
		/// Filter and SelectionGeometry travel as interface pointers, eMethod as its integer value,
		/// and JustOne in the default COM interface form for bool, VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SelectGraphics([In, MarshalAs(UnmanagedType.Interface)] ISpatialFilter Filter, [In, MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Geometry.IGeometry SelectionGeometry, [In]
			esriSelectionResultEnum eMethod, [In]
			bool JustOne);
		/// <summary>
		/// The managed return value maps to the native method's trailing output argument under the
		/// default signature transform, so a failing HRESULT surfaces as a COMException instead of
		/// being returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		ICachedGraphic Selected([In]
			int Index);
	}
	#endregion //CachedGraphicSelection

	#region CachedGraphic

	/// <summary>
	/// Redeclares all six ICachedGraphic methods with the new modifier because COM interop builds
	/// this interface's vtable only from members declared here, not from the base interface. The
	/// redeclared methods sit between the properties in the order written, and that interleaving is
	/// the slot layout; calls through an ICachedGraphic reference use that interface's own GUID and
	/// slots instead.
	/// </summary>
	[ComImport]
	[Guid("225C8DE5-5595-4DCE-BFA3-3217AB0CDE3B")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICachedGraphic2 : ICachedGraphic
	{
		/// <summary>
		/// Geometry takes the first two slots, getter then setter, with both directions marshaled
		/// as interface pointers.
		/// </summary>
		[DispId(0x60020000)]
		ESRI.ArcGIS.Geometry.IGeometry Geometry { [MethodImpl(MethodImplOptions.InternalCall)]
												  [return:MarshalAs(UnmanagedType.Interface)]
			 get; [MethodImpl(MethodImplOptions.InternalCall)]
				  [param:In,MarshalAs(UnmanagedType.Interface)]
			 set; }
		[DispId(0x60020002)]
		double Size { [MethodImpl(MethodImplOptions.InternalCall)]
			 get; [MethodImpl(MethodImplOptions.InternalCall)]
				  [param:In]
			 set; }
		[DispId(0x60020004)]
		double Angle { [MethodImpl(MethodImplOptions.InternalCall)]
			 get; [MethodImpl(MethodImplOptions.InternalCall)]
				  [param:In]
			 set; }
		/// <summary>
		/// The setter is flagged hidden in the type library, which matters only to tools reading
		/// the library; managed callers can still assign IsDirty through this declaration.
		/// </summary>
		[DispId(0x60020006)]
		bool IsDirty { [MethodImpl(MethodImplOptions.InternalCall)]
			 get; [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] [param:In]
			 set; }
		/// <summary>
		/// Same signature as ICachedGraphic.Draw; the new modifier hides the base member, so a call
		/// through ICachedGraphic2 uses this interface's slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Draw([In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)]
			esriSystem.ITrackCancel TrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Highlight([In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IDisplay Display, [In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IColor Color, [In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.ISymbol Symbol);
		/// <summary>
		/// x, y and Tolerance pass by value; the bool result comes from the native trailing output
		/// argument, and failures are raised as exceptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool HitTest([In]
			double x, [In] 
			double y, [In]
			double Tolerance);
		/// <summary>
		/// Bounds is in/out, so the native side can replace the envelope reference and the caller
		/// must read its variable back after the call; the in-only Bounds of QueryEnvelope can
		/// change only through the object passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryBounds([In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IDisplay Display, [In,Out,MarshalAs(UnmanagedType.Interface)]
			ref ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		[DispId(0x6002000c)]
		bool IsValid { [MethodImpl(MethodImplOptions.InternalCall)]
			 get; }
		/// <summary>
		/// Read-only; the returned BSTR is converted to a managed string and the native buffer is
		/// freed by the marshaler.
		/// </summary>
		[DispId(0x6002000d)]
		string Name { [MethodImpl(MethodImplOptions.InternalCall)]
					  [return:MarshalAs(UnmanagedType.BStr)]
			 get; }
		[DispId(0x6002000e)]
		esriSystem.ISet AttributeLabels { [MethodImpl(MethodImplOptions.InternalCall)]
										  [return:MarshalAs(UnmanagedType.Interface)]
			 get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Refresh([In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IDisplay Display);
		/// <summary>
		/// Both IsLocked accessors are hidden in the type library, yet they still hold slots
		/// between Refresh and QueryEnvelope, so removing them would shift QueryEnvelope's slot.
		/// </summary>
		[DispId(0x60020010)]
		bool IsLocked { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
			 get; [MethodImpl(MethodImplOptions.InternalCall),
				  TypeLibFunc(TypeLibFuncFlags.FHidden)] [param:In]
			 set; }
		/// <summary>
		/// Last slot of ICachedGraphic2; since Bounds is in-only, results reach the caller only
		/// through changes to the envelope object it supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void QueryEnvelope([In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IDisplay Display, [In,MarshalAs(UnmanagedType.Interface)]
			IEnvelope Bounds);
	}

	/// <summary>
	/// Base graphic interface whose slot order is Draw, Highlight, HitTest, QueryBounds, Refresh,
	/// QueryEnvelope, unlike the interleaved layout ICachedGraphic2 declares for the same methods.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("7BD10E70-2366-405B-BD8A-3927A14451F7")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICachedGraphic
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Draw([In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IDisplay Display, [In,MarshalAs(UnmanagedType.Interface)]
			esriSystem.ITrackCancel TrackCancel);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Highlight([In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IDisplay Display, [In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IColor Color, [In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.ISymbol Symbol);
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool HitTest([In]
			double x, [In]
			double y, [In]
			double Tolerance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryBounds([In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IDisplay Display, [In,Out,MarshalAs(UnmanagedType.Interface)]
			ref ESRI.ArcGIS.Geometry.IEnvelope Bounds);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh([In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IDisplay Display);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryEnvelope([In,MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Display.IDisplay Display, [In,MarshalAs(UnmanagedType.Interface)]
			IEnvelope Bounds);
	}

	#endregion //CachedGraphic

	#region CallBack

	/// <summary>
	/// Not derived from ICallBack; its first two members repeat ICallBack's signatures in the same
	/// order, followed by whole-draw, display list and feature notifications.
	/// </summary>
	[ComImport]
	[Guid("B314D4D5-B452-4D0E-8480-ADE1C28C0AB0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICallBack2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AfterGraphicDraw([In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphic Graphic);

		/// <summary>
		/// CancelDraw is marshaled both ways, so whatever value the callee leaves in it is copied
		/// back into the caller's variable when the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeforeGraphicDraw([In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphic Graphic, [In, Out]
			ref bool CancelDraw);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so DrawingObject
		/// can carry any value a VARIANT can represent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Struct)] 
			object DrawingObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeforeDraw([In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Struct)] 
			object DrawingObject, [In, Out]
			ref bool CancelDraw);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnGraphicAdd([In, MarshalAs(UnmanagedType.Interface)] 
			IDisplayList DisplayList, [In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphic Graphic);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnLeaderChange([In, MarshalAs(UnmanagedType.Interface)] 
			IDisplayList DisplayList, [In, MarshalAs(UnmanagedType.Interface)] 
			IGraphicLeader Leader);

		/// <summary>
		/// OnFeatureChange, OnFeatureCreate and OnFeatureDelete share one signature: layer and
		/// graphic go in, and UpdateDisplay comes back through an in/out bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnFeatureChange([In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphicLayer Layer, [In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphic Graphic, [In, Out]
			ref bool UpdateDisplay);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnFeatureCreate([In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphicLayer Layer, [In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphic Graphic, [In, Out]
			ref bool UpdateDisplay);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnFeatureDelete([In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphicLayer Layer, [In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphic Graphic, [In, Out]
			ref bool UpdateDisplay);

		/// <summary>
		/// Getter only, so IsDisabled takes a single slot, the last in ICallBack2's vtable.
		/// </summary>
		[DispId(0x60020009)]
		bool IsDisabled{[MethodImpl(MethodImplOptions.InternalCall)]
			 get;}
	}

	/// <summary>
	/// Holds only the per-graphic draw pair, declared in the same order as the first two members of
	/// ICallBack2.
	/// </summary>
	[ComImport]
	[Guid("84AD724C-E319-4D40-9F8B-89C5C353D74B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICallBack
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AfterGraphicDraw([In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphic Graphic);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeforeGraphicDraw([In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] 
			ICachedGraphic Graphic, [In, Out]
			ref bool CancelDraw);
	}

	#endregion //CallBack

	#region CacheRenderer


	/// <summary>
	/// Holds ICacheRenderer objects addressed by integer index; they go in through AddRenderer and
	/// come out through Renderer.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("650ACBA0-AFBB-4E4E-9FF4-5D4B0B625309")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICacheRendererCollection
	{
		/// <summary>
		/// Renderer is passed in and out by reference, so the native side may leave a different
		/// reference in the caller's variable; when a C# caller omits Index, the compiler writes -1
		/// into the call site.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddRenderer([In, Out, MarshalAs(UnmanagedType.Interface)] 
			ref ICacheRenderer Renderer, 
			[In]
			int Index = -1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ClearRendererCollection();

		/// <summary>
		/// Index is passed by value, and any failing HRESULT the native side returns for it
		/// surfaces as a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveRenderer([In]
			int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		ICacheRenderer Renderer([In]
			int Index);
	}

	/// <summary>
	/// Takes geodatabase features to a display, one IFeature at a time through RenderFeature or a
	/// whole IFeatureCursor through RenderCursor, with the caller's IDisplayList passed alongside;
	/// CanRender checks a feature class and CanRenderFeature a single feature.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("899FCDF7-F381-4325-B0FA-7A4E19A31471")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICacheRenderer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanRender([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CanRenderFeature([In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Geodatabase.IFeature Feature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RenderFeature([In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Geodatabase.IFeature Feature, [In, MarshalAs(UnmanagedType.Interface)] 
			IDisplayList DisplayList);

		/// <summary>
		/// Returns the graphic as ICachedGraphic; casting it to ICachedGraphic2 succeeds only if
		/// the native object answers QueryInterface for that GUID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		ICachedGraphic GraphicByFeature([In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Geodatabase.IFeature Feature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RenderCursor([In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] 
			ESRI.ArcGIS.Geodatabase.IFeatureCursor Cursor, [In, MarshalAs(UnmanagedType.Interface)] 
			IDisplayList DisplayList);
	}

	#endregion //CacheRenderer

	#region ConvertSymbolIDExt

	/// <summary>
	/// Two string-to-string calls that marshal both argument and result as BSTRs, so a managed null
	/// argument reaches the native side as a null BSTR.
	/// </summary>
	[ComImport]
	[Guid("26CA73E9-507E-4196-9ECB-DD1AA7122D35")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IConvertSymbolID
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.BStr)]
		string NATOToMILSTD([In, MarshalAs(UnmanagedType.BStr)] string NATOSymbolID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.BStr)]
		string MILSTDToNATO([In, MarshalAs(UnmanagedType.BStr)] string MILSTDSymbolID);
	}

	#endregion //ConvertSymbolIDExt

	#region ConstructTacticalExtSurface

	[ComImport]
	[Guid("566FC875-8BA0-4B57-A421-84DB851AB945")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConstructTacticalElement
	{
		/// <summary>
		/// The two enum parameters pass as their integer values and HasZ uses the default
		/// VARIANT_BOOL form; the result returns as an ITacticalElement interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		ITacticalElement ReturnSampleElement([In] 
			mole2525BAffiliationsEnum Affiliation,
			[In] 
			mole2525BEchelonsEnum Echelon,
			[In, MarshalAs(UnmanagedType.Interface)]
			IGraphicDef GraphicDef, 
			[In, MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Geometry.IEnvelope ReferenceBounds,
			[In, MarshalAs(UnmanagedType.Interface)]
			ESRI.ArcGIS.Geometry.IPoint Location,
			[In] bool HasZ);

	}

	#endregion //ConstructTacticalExtSurface

	#region CoordinateToolDefExt

	/// <summary>
	/// AddOutputCoordinate and RemoveOutputCoordinate take other objects of this same interface
	/// type.
	/// </summary>
	[ComImport]
	[Guid("942B2BFE-7A63-4E24-A56A-36E958365DE6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICoordinate
	{
		/// <summary>
		/// Only x is a declared out parameter; the returned double is the native method's trailing
		/// output argument under the default signature transform, so one call yields both values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		double GetCoords(out double x);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void PutCoords([In] double x, [In] double y);

		/// <summary>
		/// SetOptionFlag and GetOptionFlag use the same esriCoordinateToolOptionFlags key, passing
		/// the flag by value and the bool as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOptionFlag([In] esriCoordinateToolOptionFlags Flag, [In] bool Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		bool GetOptionFlag([In] esriCoordinateToolOptionFlags Flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Interface)]
		esriSystem.ISet GetApplicableGeotransformations();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddOutputCoordinate([In, MarshalAs(UnmanagedType.Interface)] 
			ICoordinate ipTargetCoord);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveOutputCoordinate([In, MarshalAs(UnmanagedType.Interface)] 
			ICoordinate ipTargetCoord);
	}

	#endregion //CoordinateToolDefExt
}
