#pragma warning disable 1591

namespace ESRI.ArcObjects.Core {
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;
	
	
    /// <summary>An enumeration of CustomizationErrors (uuid('2F515D8F-DBA3-11D1-948B-080009EEBECB')).</summary>
    [Guid("2F515D8F-DBA3-11D1-948B-080009EEBECB")]
    public enum CustomizationErrors
    {
        /// <summary>
        /// Each value is an HRESULT in the FACILITY_ITF range, stored as a signed int so it matches
        /// what COM returns; 0x80040064 read as Int32 is -2147221404. Keep the hex and decimal
        /// forms in step when adding codes.
        /// </summary>
        cust_err_builtin_only = -2147221404,   // 0x80040064
        cust_err_invalid_on_builtin = -2147221403,   // 0x80040065
        cust_err_invalid_on_commandbar = -2147221402,   // 0x80040066
        cust_err_invalid_type = -2147221401,   // 0x80040067
        cust_err_cmdNotAvail = -2147221400,   // 0x80040068
        cust_err_invalid = -2147221399,   // 0x80040069
        /// <summary>
        /// The sequence jumps from 0x80040069 to 0x80040070, so the decimal values skip 7; derive
        /// new values from the hex form, not by adding one to the previous decimal.
        /// </summary>
        cust_err_alreadyLocked = -2147221392,   // 0x80040070
        cust_err_badPasswordLen = -2147221391,   // 0x80040071
        cust_err_no_template_lock = -2147221390,   // 0x80040072
    }
	
	/// <summary>
	/// ComImport with InternalCall externs means none of these members has a managed body; every
	/// call is forwarded by the runtime to the native coclass named by the Guid, and the class
	/// cannot be instantiated unless that coclass is registered.
	/// </summary>
	[ComImport()]
	[Guid("FCF40D6E-C91F-11D2-AAF8-000000000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CustomPropertyPageClass : CustomPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2 {
		
		/// <summary>
		/// Declaration order within each interface must follow the native vtable order; reordering
		/// or inserting members here changes which native slot a call lands in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetPageSite([In(), MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		
		/// <summary>
		/// This Activate belongs to IPropertyPage and takes the parent window and rectangle by
		/// reference; the parameterless Activate further down belongs to IComPropertyPage and
		/// returns a handle instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Activate([In(), ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In()] ref tagRECT pRect, [In()] int bModal);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Deactivate();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		
		/// <summary>
		/// cObjects tells the native page how many IUnknown pointers start at ppUnk; passing a
		/// single object by ref only matches a count of 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetObjects([In()] uint cObjects, [In(), MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Show([In()] uint nCmdShow);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Move([In()] ref tagRECT pRect);
		
		/// <summary>
		/// Declared void, so the S_OK or S_FALSE result that says whether the page is dirty is not
		/// visible to managed callers; only failure HRESULTs surface, as exceptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsPageDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Apply();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Help([In(), MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void TranslateAccelerator([In()] ref tagMSG pMsg);
		
		/// <summary>
		/// This overload takes a VARIANT array of objects; the overload taking ISet further down is
		/// the IComPropertyPage version, and the two are chosen by argument type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Applies([In(), MarshalAs(UnmanagedType.Struct)] object unkArray);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In(), MarshalAs(UnmanagedType.Struct)] object kind);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryObject([In(), MarshalAs(UnmanagedType.Struct)] object theObject);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In()] int controlID);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetHelpId([In()] int controlID);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Cancel();
		
		/// <summary>
		/// Returns the page window handle as an int; on a 64-bit process this alias is only 32 bits
		/// wide.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		
		/// <summary>
		/// Explicit implementations such as this one are reachable only through a cast to the named
		/// interface, so the public Deactivate above and this one may map to different native
		/// slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage.Deactivate();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Applies([In(), MarshalAs(UnmanagedType.Interface)] ISet Objects);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetObjects([In(), MarshalAs(UnmanagedType.Interface)] ISet Objects);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Show();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Hide();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage.Apply();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage.Cancel();
		
		/// <summary>
		/// IComPropertyPage2 repeats the IComPropertyPage members; these explicit forms keep a
		/// separate vtable binding for each interface, so calls through IComPropertyPage2 do not
		/// reuse the IComPropertyPage slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int IComPropertyPage2.Activate();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage2.Deactivate();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern bool IComPropertyPage2.Applies([In(), MarshalAs(UnmanagedType.Interface)] ISet Objects);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage2.SetObjects([In(), MarshalAs(UnmanagedType.Interface)] ISet Objects);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage2.Show();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage2.Hide();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage2.Apply();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage2.Cancel();
		
		/// <summary>
		/// Only IComPropertyPage2 adds QueryCancel, so it is public here without an explicit copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool QueryCancel();
	}
	
	/// <summary>
	/// One object implements both IFeatureProgress and IReplicaProgress, so the same progressor can
	/// be handed to either kind of caller.
	/// </summary>
	[ComImport()]
	[Guid("1557A33B-B121-4970-B274-7D7B703AC3E9")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DEProgressorClass : DEProgressor, IFeatureProgress, IReplicaProgress {
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Step();
		
		/// <summary>
		/// Startup takes which replica progress phase is beginning; Step then advances within that
		/// phase, so Startup is called before Step.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Startup(esriReplicaProgress rProgress);
	}
	
	/// <summary>The DMSGridLabelClass coclass (uuid('CE41C506-9DF9-11D2-AADE-000000000000')).</summary>
	[ComImport()]
	[Guid("CE41C506-9DF9-11D2-AADE-000000000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DMSGridLabelClass : DMSGridLabel, IGridLabel, IDMSGridLabel, IGridLabel2, IDMSGridLabel2, IGridLabelExport, IPersistStream {
		
		/// <summary>
		/// SpecialName marks these as the accessor pair of an indexed COM property keyed by axis;
		/// true means the label for that axis is drawn horizontally.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern bool get_LabelAlignment([In()] esriGridAxisEnum axis);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern void set_LabelAlignment([In()] esriGridAxisEnum axis, [In()] bool Horizontal);
		
		/// <summary>
		/// Extent is an in-out interface: the caller supplies the envelope and the native code
		/// fills it, so pass a created envelope rather than null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryTextExtent([In()] double labelValue, [In(), MarshalAs(UnmanagedType.Interface)] IPoint Location, [In()] esriGridAxisEnum axis, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Draw([In()] double labelValue, [In(), MarshalAs(UnmanagedType.Interface)] IPoint Location, [In()] esriGridAxisEnum axis, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		
		/// <summary>
		/// hDC is an OLE_HANDLE marshalled as a 32-bit int, and rectangle is passed by reference as
		/// the area to draw the preview into.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Preview([In(), ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In()] ref tagRECT rectangle);
		
		extern string IGridLabel2.DisplayName
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Indexed property keyed by a map grid; it is read-only here.
		/// </summary>
		extern bool IGridLabel2.this[[In(), MarshalAs(UnmanagedType.Interface)] IMapGrid grid]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		
		extern object IGridLabel2.EditObject
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.IUnknown)]
			set;
		}
		
		/// <summary>
		/// Fonts cross the boundary as stdole.IFontDisp, so a System.Drawing.Font has to be
		/// converted before it is assigned.
		/// </summary>
		[ComAliasName("stdole.IFontDisp")]
		extern stdole.IFontDisp IGridLabel2.Font
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
			set;
		}
		
		extern IColor IGridLabel2.Color
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		extern double IGridLabel2.LabelOffset
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In()]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IGridLabel2.QueryTextExtent([In()] double labelValue, [In(), MarshalAs(UnmanagedType.Interface)] IPoint Location, [In()] esriGridAxisEnum axis, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IGridLabel2.Draw([In()] double labelValue, [In(), MarshalAs(UnmanagedType.Interface)] IPoint Location, [In()] esriGridAxisEnum axis, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IGridLabel2.Preview([In(), ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In()] ref tagRECT rectangle);
		
		extern esriDMSGridLabelType IDMSGridLabel2.LabelType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In()]
			set;
		}
		
		extern ILatLonFormat IDMSGridLabel2.LatLonFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// With ShowZeroMinutes false, the minutes part is left out of a label whose minutes are
		/// zero; ShowZeroSeconds works the same way for seconds.
		/// </summary>
		extern bool IDMSGridLabel2.ShowZeroMinutes
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In()]
			set;
		}
		
		extern bool IDMSGridLabel2.ShowZeroSeconds
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In()]
			set;
		}
		
		/// <summary>
		/// Minutes and seconds carry their own font and color, separate from the main Font and
		/// Color of IGridLabel2.
		/// </summary>
		[ComAliasName("stdole.IFontDisp")]
		extern stdole.IFontDisp IDMSGridLabel2.MinutesFont
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
			set;
		}
		
		extern IColor IDMSGridLabel2.MinutesColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[ComAliasName("stdole.IFontDisp")]
		extern stdole.IFontDisp IDMSGridLabel2.SecondsFont
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
			set;
		}
		
		extern IColor IDMSGridLabel2.SecondsColor
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In(), MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		/// <summary>
		/// Returns the label as a graphic element for export instead of drawing it on the display.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IElement CreateElement([In()] double labelValue, [In(), MarshalAs(UnmanagedType.Interface)] IPoint Location, [In()] esriGridAxisEnum axis, [In(), MarshalAs(UnmanagedType.Interface)] IDisplay Display);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetClassID(out Guid pClassID);
		
		/// <summary>
		/// As with IsPageDirty, the void return hides the S_OK or S_FALSE dirty answer from managed
		/// callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load([In(), MarshalAs(UnmanagedType.Interface)] IStream pstm);
		
		/// <summary>
		/// fClearDirty is a Win32 BOOL passed as int; nonzero asks the object to clear its dirty
		/// flag after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save([In(), MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] int fClearDirty);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
	
	[ComImport()]
	[Guid("FE5E515A-FC19-45E8-8E2D-46EDE0554E52")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DataChangesExporterClass : DataChangesExporter, IExportDataChanges {
		
		/// <summary>
		/// overwriteIfExists decides whether an existing file at ExportFileName is replaced or
		/// causes the export to fail.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ExportDataChanges([In(), MarshalAs(UnmanagedType.BStr)] string ExportFileName, [In(), ComAliasName("ESRI.ArcObjects.Core.esriExportDataChangesOption")] esriExportDataChangesOption exportOption, [In(), MarshalAs(UnmanagedType.Interface)] IDataChanges dataChanges, [In()] bool overwriteIfExists);
	}
	
	/// <summary>The DataChangesUIClass coclass (uuid('A5F69312-BAEB-49BF-9151-CD7B9F16BA13')).</summary>
	[ComImport()]
	[Guid("A5F69312-BAEB-49BF-9151-CD7B9F16BA13")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DataChangesUIClass : DataChangesUI, IDisconnectedEditingUI, IDataChangesUI {
		
		/// <summary>
		/// The first parameter switches the dialog between shown and hidden; parantHWnd is the
		/// owner window handle as a 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Show([In()] bool Show, [In(), ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parantHWnd);
	}
	
	/// <summary>The DataConnectionCallbackClass coclass (uuid('206B036E-A419-11D2-A08A-0000F8775BF9')).</summary>
	[ComImport()]
	[Guid("206B036E-A419-11D2-A08A-0000F8775BF9")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DataConnectionCallbackClass : DataConnectionCallback, IDataConnectionCallback {
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void NameChanged();
	}
}

#pragma warning restore 1591
