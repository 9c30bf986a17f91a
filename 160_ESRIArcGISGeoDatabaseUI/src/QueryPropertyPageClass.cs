/*
 * Declares a COM-imported class whose members are all extern InternalCall stubs, so the runtime
 * forwards each call to the native object identified by the Guid instead of running managed code.
 * One instance serves several interface views: the OLE property-page lifecycle (site, activate,
 * show or move, apply, deactivate), a query surface that takes a table, expression, label and
 * callback and returns a query filter, the framework's COM property-page pair, and a page context.
 * The class holds no managed fields, so any required call order or shared state is kept by the
 * native object. Explicit implementations keep same-named members of different interfaces on
 * separate slots.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using stdole;
namespace ESRI.ArcGIS.GeoDatabaseUI {
	/// <summary>
	/// Wrapper for the native query property page; it implements both the OLE IPropertyPage
	/// contract and the toolkit's IComPropertyPage pair, which share member names.
	/// </summary>
	[Guid("7FF5459F-6F59-11D2-A07E-0000F8775BF9"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class QueryPropertyPageClass : QueryPropertyPage, IQueryPropertyPage, IPropertyPage, IQueryPropertyPage2, IComPropertyPage, IComPropertyPage2, IPropertyPageContext {
		/// <summary>
		/// Under the OLE property-page protocol the frame hands over its site before calling
		/// Activate, so the page can report changes back through that site.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)]IPropertyPageSite pPageSite);
		/// <summary>
		/// Takes the parent window as a marshalled remotable handle; bModal is a COM BOOL passed as
		/// int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND")][In]ref _RemotableHandle hWndParent, [In]ref tagRECT pRect, [In]int bModal);
		/// <summary>
		/// This public Deactivate is bound to the OLE interface; the framework interfaces reach
		/// their own Deactivate through the explicit implementations further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		/// <summary>
		/// The native object fills the structure, and the caller receives it by value through the
		/// out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		/// <summary>
		/// OLE form: ppUnk is a reference to the first of cObjects IUnknown pointers, so the count
		/// must match what is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In]uint cObjects, [MarshalAs(UnmanagedType.IUnknown)][In]ref object ppUnk);
		/// <summary>
		/// Takes a Win32 show-window command, unlike the parameterless Show used by the framework
		/// page interfaces; the two are told apart by their argument lists.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In]uint nCmdShow);
		/// <summary>
		/// The rectangle is passed by reference so the native page can read the new bounds
		/// directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In]ref tagRECT pRect);
		/// <summary>
		/// The OLE form returns nothing here; the boolean IsPageDirty properties of the framework
		/// interfaces, declared further down, sit on separate slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		/// <summary>
		/// This public Apply serves the OLE interface, while IComPropertyPage.Apply and
		/// IComPropertyPage2.Apply are routed separately.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		/// <summary>
		/// The help directory goes out as a null-terminated UTF-16 pointer rather than as a BSTR
		/// like the other strings in this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr)][In]string pszHelpDir);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In]ref tagMSG pMsg);
		/// <summary>
		/// These IQueryPropertyPage2 members are write-only except QueryFilter, which is read-only,
		/// so the page's state cannot be read back through the setters.
		/// </summary>
		extern string IQueryPropertyPage2.ExpressionLabel { [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
		extern ITable IQueryPropertyPage2.Table { [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set; }
		extern string IQueryPropertyPage2.Expression { [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
		/// <summary>
		/// QueryFilter is the only getter in this group, so it is the one way to read back what the
		/// page produced.
		/// </summary>
		extern IQueryFilter IQueryPropertyPage2.QueryFilter { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; }

		/// <summary>
		/// IQueryPropertyPage declares the same four members again; each is implemented explicitly
		/// so a cast to either interface reaches that interface's own native entry.
		/// </summary>
		extern string IQueryPropertyPage.ExpressionLabel { [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
		extern ITable IQueryPropertyPage.Table { [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set; }
		extern string IQueryPropertyPage.Expression { [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)]set; }
		extern IQueryFilter IQueryPropertyPage.QueryFilter { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]get; }

		/// <summary>
		/// Only the second query interface has a callback setter, so code holding just an
		/// IQueryPropertyPage cannot supply one.
		/// </summary>
		extern ITableDataCallback IQueryPropertyPage2.Callback { [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set; }
		/// <summary>
		/// Takes no input and returns nothing; with no managed cursor state in this class, the call
		/// goes straight to the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FreeCursors();
		/// <summary>
		/// Distinct from the OLE Activate above by signature: this one takes no arguments and
		/// returns the page window as an OLE_HANDLE int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		/// <summary>
		/// Explicit implementations route IComPropertyPage and IComPropertyPage2 calls with the
		/// same names to separate native entries; the public overloads serve whichever interface is
		/// bound to them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();
		/// <summary>
		/// This public Applies overload takes an ISet and answers for IComPropertyPage;
		/// IComPropertyPage2 gets its own explicit Applies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Interface)]ISet Objects);
		/// <summary>
		/// The ISet overload differs from the OLE SetObjects by arity, so one argument selects this
		/// one and a count plus reference selects the OLE form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In][MarshalAs(UnmanagedType.Interface)]ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show();
		/// <summary>
		/// Hide has no OLE counterpart, since the OLE contract hides the page through Show with a
		/// show-window command.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide();
		/// <summary>
		/// Implemented explicitly so a call made through IComPropertyPage never lands on the OLE
		/// Apply slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		/// Returns the page window handle as an int, as the public parameterless Activate does, but
		/// on IComPropertyPage2's own slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int IComPropertyPage2.Activate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage2.Applies([In][MarshalAs(UnmanagedType.Interface)]ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.SetObjects([In][MarshalAs(UnmanagedType.Interface)]ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Show();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Hide();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();
		/// <summary>
		/// Returns a bool from the native page.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool QueryCancel();
		/// <summary>
		/// Variant-based overload: the argument is marshalled as a VARIANT, unlike the ISet
		/// overload above, so overload resolution depends on the static type passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Struct)]object unkArray);
		/// <summary>
		/// The argument and the result both travel as VARIANTs, so callers may pass any
		/// COM-compatible value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In][MarshalAs(UnmanagedType.Struct)]object kind);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject([In][MarshalAs(UnmanagedType.Struct)]object theObject);
		/// <summary>
		/// Looks up a help file by control ID and returns it as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In]int controlID);
		/// <summary>
		/// Returns an int help ID for the given control ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId([In]int controlID);
		/// <summary>
		/// IPropertyPageContext.Cancel is declared separately from the public Cancel so each
		/// interface keeps its own slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPropertyPageContext.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// Title is readable and writable on IComPropertyPage, and both accessors marshal it as a
        /// BSTR.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width and Height are read-only here, so the size is reported by the native page and
        /// cannot be set through this interface.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite is set-only and takes the framework site type, separate from the OLE
        /// SetPageSite above.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Unlike the void OLE IsPageDirty method, this property returns a bool the caller can test
        /// directly.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Takes a control ID and returns an int, the same shape as get_HelpContextID on
        /// IComPropertyPage, but exposed as an indexer on IComPropertyPage2.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The DispId pins the dispatch identifier that late-bound IDispatch callers use for this
        /// getter.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The page context exposes Priority as read-only, apart from the settable Priority of both
        /// page interfaces.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
