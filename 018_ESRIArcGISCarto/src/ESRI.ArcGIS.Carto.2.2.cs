/*
 * Gives managed code two COM classes from the Carto type library, one acting as an overview map
 * surround and one as a layout page. Neither has a managed body: each member is an extern
 * InternalCall stub that the runtime routes to the native object identified by the class's Guid. A
 * caller creates either class with new and then works through any listed interface, with every
 * argument marshalled as its attributes specify. State such as the map, symbols, page size and
 * dirty flag lives in the native object, and events come from the native side through connection
 * points.
 */
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;


	/// <summary>
	/// ComImport with the Guid below makes new OverviewClass() ask COM to create the native class
	/// with that CLSID. The ComSourceInterfaces string names the event interface and is ended by
	/// null characters, which ties IMapSurroundEvents_Event handlers to the native events.
	/// </summary>
	[ComImport()]
	[TypeLibType(((short)(2)))]
	[ClassInterface(((short)(0)))]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.IMapSurroundEvents\0\0")]
	[Guid("7A3F91DE-B9E3-11D1-8756-0000F8751720")]
	public class OverviewClass : Overview, IOverview, IMapSurroundEvents_Event, IOverview2, IMapSurround, IQuerySize, IBoundsProperties, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone
	{
		/// <summary>
		/// The public virtual methods serve any implemented interface member with a matching
		/// signature that this class does not implement explicitly. Calls made through IOverview2
		/// or IMapSurround bind to the explicit declarations further down instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);
		/// <summary>
		/// changed is an out parameter, so the flag flows back from the native call rather than in.
		/// Bounds crosses as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FitToBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DelayEvents([In] bool delay);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOverlayGridCell([In] int gridLayerFid);

		/// <summary>
		/// Neither size is checked on the managed side, so zero or negative widths and heights
		/// reach the native code unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateDisplay([In] int windowWidth, [In] int windowHeight);

		/// <summary>
		/// Map can be reached only through an IOverview2 reference because it is an explicit
		/// implementation. Both accessors exchange IMap as an interface pointer.
		/// </summary>
		extern IMap IOverview2.Map
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;

		}
		/// <summary>
		/// BStr marshalling converts the managed string to a COM BSTR on set and back again on get;
		/// a null string crosses as a null BSTR.
		/// </summary>
		extern string IOverview2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;

		}
		/// <summary>
		/// Icon is read-only and arrives as a 32-bit int tagged with the OLE_HANDLE alias, so the
		/// value is a handle, not a count or an index.
		/// </summary>
		[ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
		extern int IOverview2.Icon
		{
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;

		}

		/// <summary>
		/// These IOverview2 members repeat the names and signatures of the public methods but
		/// occupy their own interface slots. The static type of the reference decides which
		/// declaration a call binds to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOverview2.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOverview2.FitToBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOverview2.DelayEvents([In] bool delay);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOverview2.Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOverview2.Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

		/// <summary>
		/// AoiFillSymbol exists only on IOverview2. Setting null passes a null interface pointer to
		/// the native object without any managed check.
		/// </summary>
		extern ESRI.ArcGIS.Display.IFillSymbol IOverview2.AoiFillSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;

		}
		/// <summary>
		/// Because it is an explicit implementation, code holding an OverviewClass reference must
		/// cast to IOverview2 before it can read or set OverlayGridLayer.
		/// </summary>
		extern ILayer IOverview2.OverlayGridLayer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;

		}

		extern ESRI.ArcGIS.Display.ITextSymbol IOverview2.OverlayGridLabelSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;

		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOverview2.SetOverlayGridCell([In] int gridLayerFid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IOverview2.UpdateDisplay([In] int windowWidth, [In] int windowHeight);

		/// <summary>
		/// IMapSurround has its own explicit copies of the bounds, event-delay, refresh and draw
		/// calls. A caller holding an IMapSurround reference always lands here rather than on the
		/// public methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurround.QueryBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope oldBounds, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope newBounds);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurround.FitToBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds, out bool changed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurround.DelayEvents([In] bool delay);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurround.Refresh();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IMapSurround.Draw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

		/// <summary>
		/// Both values are ref with In and Out, so the caller's numbers go in and may be
		/// overwritten on return. C# requires the caller to assign them first, unlike
		/// PageClass.QuerySize, which uses out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuerySize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);

		/// <summary>
		/// FindConnectionPoint takes the IID of an outgoing interface by ref and returns, through
		/// out, the connection point where event sinks attach.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		/// <summary>
		/// The public GetClassID serves IPersistStream's member, while IPersist gets a separate
		/// explicit slot further down. Both return the class identifier through an out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Under the COM persistence convention, a nonzero fClearDirty tells Save to reset the
		/// object's dirty state after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// GetSizeMax returns its answer through an out structure rather than a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// Clone returns the copy typed as IClone, so a caller casts it back to OverviewClass or
		/// one of its interfaces to use it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		/// <summary>
		/// IsEqual and IsIdentical take any IClone. With no managed body, an object of another
		/// class is passed to the native code unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// IMapSurround.Map is a separate explicit property from IOverview2.Map. Setting the map
        /// through one and reading it through the other depends on the native object holding a
        /// single value.
        /// </summary>
        extern ESRI.ArcGIS.Carto.IMap ESRI.ArcGIS.Carto.IMapSurround.Map { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
	}

	/// <summary>
	/// PageClass is bound like OverviewClass but with its own CLSID and IPageEvents as the event
	/// source. new PageClass() creates the native page, and IPageEvents_Event handlers attach
	/// through its connection points.
	/// </summary>
	[ComImport()]
	[TypeLibType(((short)(2)))]
	[ClassInterface(((short)(0)))]
	[ComSourceInterfaces("ESRI.ArcGIS.Carto.IPageEvents\0\0")]
	[Guid("DD94D76F-836D-11D0-87EC-080009EC732A")]
	public class PageClass : Page, IPage, IPageEvents_Event, IFrameProperties, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone
	{
        /// <summary>
        /// PrintableBounds has only a getter and can be reached only through an IPage reference.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Carto.IPage.PrintableBounds { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Width and Height are out parameters, so they need no initial values. PutCustomSize goes
		/// the other way and passes both values in by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuerySize(out double Width, out double Height);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutCustomSize([In] double Width, [In] double Height);

		/// <summary>
		/// PageCount comes back as a 16-bit short, so a total above 32767 cannot be represented.
		/// currentPage in the two bounds methods below is also short, so a loop up to PageCount
		/// needs a short counter or a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrinterPageCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Output.IPrinter Printer, [In] double Overlap, out short PageCount);

		/// <summary>
		/// GetPageBounds returns void and has no out parameter. Whatever it produces can come back
		/// only through the caller-supplied pageBounds envelope.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Output.IPrinter Printer, [In] short currentPage, [In] double Overlap, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pageBounds);

		/// <summary>
		/// GetDeviceBounds takes the same inputs as GetPageBounds plus a short Resolution, and it
		/// likewise has only the caller's deviceBounds envelope as an output path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDeviceBounds([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Output.IPrinter Printer, [In] short currentPage, [In] double Overlap, [In] short Resolution, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope deviceBounds);

		/// <summary>
		/// No managed code orders the draw calls; each runs natively when the caller invokes it.
		/// DrawPaper is the only one that also takes an erase colour.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawPaper([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor eraseColor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawBackground([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawPrintableArea([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DrawBorder([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrinterChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Output.IPrinter Printer);

		/// <summary>
		/// Applies, CanApply, get_Current and Apply exchange plain IUnknown objects. A caller may
		/// pass any COM object and must cast whatever get_Current or Apply returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		/// <summary>
		/// SpecialName marks get_Current in metadata as the accessor of a property that takes an
		/// argument, rather than as an ordinary method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);

		/// <summary>
		/// These connection-point and persistence members carry the same marshalling as in
		/// OverviewClass, so the notes there on FindConnectionPoint, Save and GetSizeMax hold here
		/// too.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// As in OverviewClass, IPersist.GetClassID has its own explicit slot beside the public
		/// GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		// IFrameProperties members, as the interface declares them.
		extern ESRI.ArcGIS.Carto.IBorder IFrameProperties.Border { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Background, like Border, is an explicit IFrameProperties property. Code holding a
		/// PageClass must cast to IFrameProperties to read or set either one.
		/// </summary>
		extern ESRI.ArcGIS.Carto.IBackground IFrameProperties.Background { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
	}
}
