	/*
	 * Declares a dispatch-only interface, with its own interface id, whose members the runtime
	 * calls late-bound through IDispatch. Each member is located by its DispId rather than by
	 * vtable slot, so declaration order here carries no meaning. It inherits all of IARControl and
	 * redeclares every one of its methods, plus the ARWindowVisible getter, each with the same
	 * DispId and parameter types and with PreserveSig added; plain properties are only inherited.
	 * For callers typed as IARControlDefault, a redeclared member hides the inherited one of the
	 * same signature.
	 */
	#pragma warning disable 1591

namespace ESRI.ArcGIS.ReaderControl
{

	/// <summary>
	/// Unlike IARControl's attributes, FDual is absent here and InterfaceType is set explicitly to
	/// InterfaceIsIDispatch. Changing either would switch the runtime to vtable calls, where the
	/// declaration order would then matter.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.Guid("A9A61E12-928C-44FB-A150-A5480C72C7F4")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface IARControlDefault : IARControl
	{
		
		/// <summary>
		/// Each redeclaration below copies the IARControl member's DispId and parameters; a
		/// mismatched DispId here would make Invoke reach a different member of the control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-552)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void AboutBox();
		
		
		/// <summary>
		/// sPassword keeps the same optional default as on IARControl, so omitting it sends the
		/// same value through either interface.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void LoadDocument([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue("")] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPassword);
		
		
		[System.Runtime.InteropServices.DispId(2)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void UnloadDocument();
		
		
		[System.Runtime.InteropServices.DispId(3)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void ReloadDocument([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue("")] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPassword);
		
		
		/// <summary>
		/// show still defaults to true, and data, with no default, still arrives as a
		/// missing-argument VARIANT, so ShowARWindow(win) sends the same arguments on both
		/// interfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void ShowARWindow([System.Runtime.InteropServices.In] esriARWindows win, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] [System.Runtime.InteropServices.In] bool show, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);
		
		
		[System.Runtime.InteropServices.DispId(9)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void SuppressResizeDrawing([System.Runtime.InteropServices.In] bool suppressResize, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(0)] [System.Runtime.InteropServices.In] int resizeHWnd);
		
		
		[System.Runtime.InteropServices.DispId(11)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void PrintView();
		
		
		[System.Runtime.InteropServices.DispId(12)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void CopyViewToClipboard();
		
		
		[System.Runtime.InteropServices.DispId(14)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
bool HasDocumentPermission([System.Runtime.InteropServices.In] esriARDocumentPermissions docPermission);
		
		
		/// <summary>
		/// The second parameter is named p1 here and show on IARControl; values are passed by
		/// position, so only C# named arguments see the difference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		[System.Runtime.CompilerServices.SpecialName]
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void set_ShowScrollbars([System.Runtime.InteropServices.In] esriARViewType viewType, [System.Runtime.InteropServices.In] bool p1);
		
		[System.Runtime.InteropServices.DispId(15)]
		[System.Runtime.CompilerServices.SpecialName]
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
bool get_ShowScrollbars([System.Runtime.InteropServices.In] esriARViewType viewType);
		
		/// <summary>
		/// The getter that IARControl exposes only as the ARWindowVisible indexer is declared here
		/// as a plain SpecialName method with the same DispId 8, so on this interface it is called
		/// as get_ARWindowVisible(win) rather than by index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		[System.Runtime.CompilerServices.SpecialName]
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
bool get_ARWindowVisible([System.Runtime.InteropServices.In] esriARWindows win);
		
		
		/// <summary>
		/// refreshNow keeps its default of false, so Refresh() sends the same argument here as on
		/// IARControl.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void Refresh([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(false)] [System.Runtime.InteropServices.In] bool refreshNow);
		
		
		[System.Runtime.InteropServices.DispId(24)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
bool CheckDocument([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
		
		
		/// <summary>
		/// Keyed by esriARTool and returning an interface pointer wrapped as ARCommandInfo, exactly
		/// as the IARControl getter with DispId 25 does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		[System.Runtime.CompilerServices.SpecialName]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
ARCommandInfo get_ARCommandInfo([System.Runtime.InteropServices.In] esriARTool tool);
		

		/// <summary>
		/// Last of the redeclared members; the plain properties of IARControl, such as TOCWidth or
		/// DocumentFilename, are not repeated and are reached only through the inherited
		/// declarations.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
void ExportView([System.Runtime.InteropServices.In] esriARExportFormat format, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
	
	}

}
#pragma warning restore 1591
