/*
 * Declares the managed form of a dual COM interface for a native control. The Guid supplies the
 * interface id the runtime asks for. Every member is InternalCall, so the runtime supplies each
 * body as a marshaling stub. Because the interface is bound through its vtable, the order of the
 * declarations fixes each member's slot and must not change. No member has PreserveSig, so a
 * failing HRESULT from the control is thrown as an exception. Warning 1591 is off around the
 * declaration so its public members need no XML comments.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.ReaderControl
{

	/// <summary>
	/// FDual lets the same members be reached either through the vtable or by DispId through
	/// IDispatch, so each DispId below has to equal the one the control publishes for that member.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	[System.Runtime.InteropServices.Guid("6E4ECA18-6FB2-4FAF-B1D8-82392ECA3532")]
	[System.Runtime.InteropServices.ComImport]
	public interface IARControl
	{
		/// <summary>
		/// DispIds -504, -514, -520 and -552 are the standard OLE stock ids for border style,
		/// enabled, appearance and the about box, so containers that only know the stock ids still
		/// find these members. FBindable with FRequestEdit on the accessors marks a property whose
		/// changes can be announced to, and first approved by, the container.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-504)]
		esriARBorderStyle BorderStyle { [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit), System.Runtime.InteropServices.DispId(-504), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit), System.Runtime.InteropServices.DispId(-504)][param: System.Runtime.InteropServices.In] set; }

		/// <summary>
		/// Under the default COM interop rules this is marshaled as a VARIANT_BOOL, as is every
		/// bool on this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-514)]
		bool Enabled { [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit), System.Runtime.InteropServices.DispId(-514), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit), System.Runtime.InteropServices.DispId(-514)][param: System.Runtime.InteropServices.In] set; }

		[System.Runtime.InteropServices.DispId(-520)]
		esriARAppearance Appearance { [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit), System.Runtime.InteropServices.DispId(-520), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FBindable | System.Runtime.InteropServices.TypeLibFuncFlags.FRequestEdit), System.Runtime.InteropServices.DispId(-520), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][param: System.Runtime.InteropServices.In] set; }

		/// <summary>
		/// Takes and returns nothing, so a caller learns of failure only through the exception
		/// thrown for a failing HRESULT.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-552)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AboutBox();

		/// <summary>
		/// Both strings travel as BSTRs that the marshaler allocates for the call. sPassword is
		/// optional: a caller that omits it sends the value given in DefaultParameterValue, the
		/// same default ReloadDocument uses.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void LoadDocument([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string sFilename, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.DefaultParameterValue("")]string sPassword);

		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void UnloadDocument();

		/// <summary>
		/// Unlike LoadDocument it takes no file name, only the optional password, whose omitted
		/// value is the same default LoadDocument sends.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ReloadDocument([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.DefaultParameterValue("")]string sPassword);

		/// <summary>
		/// Marshaled as an IDispatch pointer in both directions, so the setter accepts only an
		/// object the marshaler can hand over as IDispatch, and the getter returns a late-bound
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		object CurrentView { [System.Runtime.InteropServices.DispId(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(4)][param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] set; }

		/// <summary>
		/// Read-only; the BSTR returned by the control is converted to a managed string and freed
		/// by the marshaler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		string DocumentComment { [System.Runtime.InteropServices.DispId(5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

		/// <summary>
		/// Returned as a raw interface pointer, wrapped in a runtime callable wrapper typed as
		/// ARPageLayout; there is no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		ARPageLayout ARPageLayout { [System.Runtime.InteropServices.DispId(6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// show defaults to true when omitted. data is optional with no default value, so C# passes
		/// Type.Missing, which goes out as a VARIANT of type VT_ERROR carrying
		/// DISP_E_PARAMNOTFOUND. UnmanagedType.Struct is what makes data travel as a VARIANT at
		/// all.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ShowARWindow([System.Runtime.InteropServices.In]esriARWindows win, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)]bool show, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]object data);

		/// <summary>
		/// IndexerName turns this indexer into a property named ARWindowVisible, so C# reads it as
		/// control[win] while other languages see ARWindowVisible(win). Its getter is the
		/// get_ARWindowVisible that IARControlDefault declares explicitly with the same DispId 8.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("ARWindowVisible")]
		[System.Runtime.InteropServices.DispId(8)]
		bool this[[System.Runtime.InteropServices.In]esriARWindows win] { [System.Runtime.InteropServices.DispId(8), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; }

		/// <summary>
		/// resizeHWnd is a 32-bit int that defaults to 0 when omitted; suppressResize has no
		/// default and must always be passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SuppressResizeDrawing([System.Runtime.InteropServices.In]bool suppressResize, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)]int resizeHWnd);

		[System.Runtime.InteropServices.DispId(10)]
		int TOCWidth { [System.Runtime.InteropServices.DispId(10), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(10)][param: System.Runtime.InteropServices.In] set; }

		[System.Runtime.InteropServices.DispId(11)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PrintView();

		[System.Runtime.InteropServices.DispId(12)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void CopyViewToClipboard();

		/// <summary>
		/// Read/write with the esriARTool enum, the same type get_ARCommandInfo is keyed by, so a
		/// value read here can be passed there directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		esriARTool CurrentARTool { [System.Runtime.InteropServices.DispId(13), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(13)][param: System.Runtime.InteropServices.In] set; }

		/// <summary>
		/// The bool comes back as the method's result: under the default signature transformation
		/// the control's HRESULT is hidden and its out value becomes this return.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool HasDocumentPermission([System.Runtime.InteropServices.In]esriARDocumentPermissions docPermission);

		/// <summary>
		/// ShowScrollbars is a property indexed by view type, which C# cannot declare by name. Its
		/// accessors are therefore written as SpecialName methods that share DispId 15 and are
		/// called directly, for example set_ShowScrollbars(viewType, true) then
		/// get_ShowScrollbars(viewType). The setter is declared before the getter, and since slots
		/// follow declaration order, the pair must keep this order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		[System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void set_ShowScrollbars([System.Runtime.InteropServices.In]esriARViewType viewType, [System.Runtime.InteropServices.In]bool show);

		[System.Runtime.InteropServices.DispId(15)]
		[System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool get_ShowScrollbars([System.Runtime.InteropServices.In]esriARViewType viewType);

		[System.Runtime.InteropServices.DispId(16)]
		bool TOCVisible { [System.Runtime.InteropServices.DispId(16), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(16)][param: System.Runtime.InteropServices.In] set; }

		/// <summary>
		/// Read-only 32-bit int, the same type that ViewWindow and the resizeHWnd argument of
		/// SuppressResizeDrawing use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		int hWnd { [System.Runtime.InteropServices.DispId(17), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; }

		[System.Runtime.InteropServices.DispId(18)]
		bool ShowMapTips { [System.Runtime.InteropServices.DispId(18), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(18)][param: System.Runtime.InteropServices.In] set; }

		/// <summary>
		/// refreshNow defaults to false when omitted, so Refresh() and Refresh(false) make the same
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Refresh([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)]bool refreshNow);

		/// <summary>
		/// Read-only and typed as esriARViewType, the type get_ShowScrollbars and
		/// set_ShowScrollbars take, so the current value can be passed straight to them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		esriARViewType CurrentViewType { [System.Runtime.InteropServices.DispId(20), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Interface pointer in both directions: the getter wraps the control's object, and the
		/// setter hands over the pointer of whatever ARConfiguration object the caller passes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		ARConfiguration ARConfiguration { [System.Runtime.InteropServices.DispId(21), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(21)][param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

		[System.Runtime.InteropServices.DispId(22)]
		ARUnitConverter ARUnitConverter { [System.Runtime.InteropServices.DispId(22), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// Unlike DocumentComment, this string property is writable as well as readable, and both
		/// directions marshal as BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		string DocumentFilename { [System.Runtime.InteropServices.DispId(23), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(23)][param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

		/// <summary>
		/// Takes a file name like LoadDocument but has no password argument and returns only a
		/// bool.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		bool CheckDocument([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string sFilename);

		/// <summary>
		/// Another indexed property written as a SpecialName getter. It is keyed by an esriARTool,
		/// so a CurrentARTool value can be passed in, and it returns an interface pointer wrapped
		/// as ARCommandInfo. There is no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		[System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ARCommandInfo get_ARCommandInfo([System.Runtime.InteropServices.In]esriARTool tool);

		/// <summary>
		/// Both arguments are required: the format is an esriARExportFormat enum value and the
		/// target name travels as a BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ExportView([System.Runtime.InteropServices.In]esriARExportFormat format, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string sFilename);

		[System.Runtime.InteropServices.DispId(27)]
		bool EnableFileDrop { [System.Runtime.InteropServices.DispId(27), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(27)][param: System.Runtime.InteropServices.In] set; }

		/// <summary>
		/// UnmanagedType.Struct marshals the value as a VARIANT, so any VARIANT-compatible value
		/// round-trips. For example, an int is sent as VT_I4 and a string as VT_BSTR, and what
		/// comes back is unboxed to the matching managed type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		object CustomProperty { [System.Runtime.InteropServices.DispId(28), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(28)][param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }

		/// <summary>
		/// Read-only and returned as IDispatch, so the result is a late-bound object with no
		/// managed interface type given for it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		object Object { [System.Runtime.InteropServices.DispId(29), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] get; }

		/// <summary>
		/// ViewTop, ViewLeft, ViewHeight and ViewWidth are four read-only ints with no setters; the
		/// declaration states no unit for them.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		int ViewTop { [System.Runtime.InteropServices.DispId(30), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; }

		[System.Runtime.InteropServices.DispId(31)]
		int ViewLeft { [System.Runtime.InteropServices.DispId(31), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; }

		[System.Runtime.InteropServices.DispId(32)]
		int ViewHeight { [System.Runtime.InteropServices.DispId(32), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; }

		[System.Runtime.InteropServices.DispId(33)]
		int ViewWidth { [System.Runtime.InteropServices.DispId(33), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; }

		[System.Runtime.InteropServices.DispId(34)]
		bool HasCustomARConfiguration { [System.Runtime.InteropServices.DispId(34), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; }

		/// <summary>
		/// Writable interface pointer of type ARLayer; SelectedARLayer returns the same type
		/// read-only, so a layer read there can be assigned here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(35)]
		ARLayer SwipeLayer { [System.Runtime.InteropServices.DispId(35), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(35)][param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

		[System.Runtime.InteropServices.DispId(36)]
		int ViewWindow { [System.Runtime.InteropServices.DispId(36), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; }

		/// <summary>
		/// Read/write esriARMousePointer enum; like the other enums here, it crosses the boundary
		/// as its underlying integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(37)]
		esriARMousePointer MousePointer { [System.Runtime.InteropServices.DispId(37), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(37)][param: System.Runtime.InteropServices.In] set; }


		/// <summary>
		/// Read-only ARLayer interface pointer and the last declared member, so it occupies the
		/// final vtable slot of this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		ARLayer SelectedARLayer { [System.Runtime.InteropServices.DispId(38), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
#pragma warning restore 1591
