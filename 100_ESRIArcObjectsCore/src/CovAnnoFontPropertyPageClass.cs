using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	using stdole;
	
	
	/// <summary>
	/// Wrapper class for the co-class CovAnnoFontPropertyPageClass.
	///</summary>
	[TypeLibType(2)]
	[Guid("891F0819-DD5D-11D2-9F49-00C04F6BC78E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CovAnnoFontPropertyPageClass : CovAnnoFontPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage2, IComPropertyPage
	{
		/// <summary>
		/// Stores the specified site in the object and builds the structure for the page.
		///</summary>
		/// <remarks>
		///  Property page clients call this method to notify the object of its existence and to provide an IPropertyPageSite 
		///  instance in which to store this object. If this parameter is NULL, the client is indicating that it is going 
		///  to release its current IPropertyPageSite instance and that the object should delete any references it has to this instance. 
		///  In response to this method, the object builds the internal structures it needs in order to build a property page. 
		///  The build process can be delayed until the client calls IPropertyPage::Activate or IPropertyPage::GetPageInfo. 
		///  Once this method has been called, the object can call IPropertyPageSite::OnStatusChange to inform its client site of any changes.
		/// </remarks>
		/// <param name="pPageSite">[in] IPropertyPageSite* ppSite: Interface to the site */</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
		
		/// <summary>
		/// Creates a dialog box for the property page.
		///</summary>
		/// <remarks>
		///  This method creates a dialog box for the property page. The style of the dialog box is WS_CHILD (from the Unicode user interface). 
		///  This style is necessary because the properties dialog loads the dialog box resource and then moves it into its own dialog box. 
		///  This is because a property page dialog is created when the property page is going to be activated, but the actual layout of the page must be set up earlier.
		/// </remarks>
		/// <param name="hWndParent">[in] HWND hwndParent: Handle to the properties dialog box. Used as the parent window for the dialog box */</param>
		/// <param name="pRect">[in] LPCRECT pRect: Pointer to the area on the properties dialog in which to place the page */</param>
		/// <param name="bModal">[in] BOOL bModal: Indicates whether the client is in a modal state. If this is TRUE, all modeless dialog boxes must be hidden. */</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
		
		/// <summary>
		/// Undoes everything done in IPropertyPage::Activate.
		///</summary>
		/// <remarks>
		///  Property page clients call this method when they need to destroy the dialog box that this object created in an earlier IPropertyPage::Activate call. 
		///  The object should destroy the dialog box and free everything else that it may have relied on to maintain its user interface, excluding the site pointer.
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Deactivate();
		
		/// <summary>
		/// Returns a property page's attributes.
		///</summary>
		/// <remarks>
		///  Property page clients call this method to obtain any attributes that the property page may have. 
		///  For example, the object may want to indicate that it can be created or destroyed at any time and not just when its object is being displayed. 
		///  The client uses the provided title, icon, and size information when creating a tab for the associated object.
		/// </remarks>
		/// <param name="pPageInfo">[out] PROPPAGEINFO* pPageInfo: Address of a PROPPAGEINFO structure to receive the property page's attributes */</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		
		/// <summary>
		/// Specifies the object or objects that are represented by this property page.
		///</summary>
		/// <remarks>
		///  Property page clients call this method to provide the object's page with objects that the page represents. 
		///  When this method is called, the object should retrieve its configuration information. 
		///  Page objects typically do not have more than one of the client objects mapped to them at any one time.
		/// </remarks>
		/// <param name="cObjects">[in] ULONG cObjects: Number of objects */</param>
		/// <param name="ppUnk">[in] IUnknown** ppunk: Pointer to an array of objects supporting IUnknown. Example arrays are IUnknown * punkCtl and IUnknown ** ppunkCtl. */</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetObjects([In] uint cObjects, [MarshalAs(UnmanagedType.IUnknown), In] ref object ppUnk);
		
		/// <summary>
		/// Displays or hides the property page dialog box when the property sheet is displaying the specific tab in the dialog box.
		///</summary>
		/// <remarks>
		///  Property page clients call this method when the page's tab is to appear selected. 
		///  This method is called each time that the user selects the object's property page. 
		///  This method is in place of IPropertyPage::Activate. Activate is called once when the property frame containing multiple 
		///  property pages begins showing. Show is called whenever a particular property page is chosen from among a series of pages.
		/// </remarks>
		/// <param name="nCmdShow">[in] UINT nCmdShow: Specifies how the window is to be displayed. Can be one of the following values: SW_HIDE or SW_SHOW.
		//See the values and definitions of the nCmdShow parameter of the ShowWindow Win32 function.
		//See also Displaying Windows.
		//https://msdn.microsoft.com/en-us/library/ce10bfec(v=vs.71).aspx
		//https://msdn.microsoft.com/en-us/library/5fch1sa7(v=vs.71).aspx</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Show([In] uint nCmdShow);
		
		/// <summary>
		/// Resets the location of the property page within the property frame.
		///</summary>
		/// <remarks>
		///  Property page clients call this method when the position, size, or visibility of their associated dialog box is changed. 
		///  This method resets the location of the property page within the property sheet frame.
		/// </remarks>
		/// <param name="pRect">[in] LPCRECT pRect: Address of a RECT structure containing the bounding rectangle of the property sheet frame */</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Move([In] ref tagRECT pRect);
		
		/// <summary>
		/// Allows a property page to message the client whether the dialog box it manages has been modified by the user.
		///</summary>
		/// <remarks>
		///  Property page clients call this method to determine if the page's dialog box contents have been modified. 
		///  If this is the case, the client should ask the user if they want to save or discard the changed values.
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsPageDirty();
		
		/// <summary>
		/// Instructs a property page to update all objects that it represents with the dialog box's current values.
		///</summary>
		/// <remarks>
		///  Property page clients call this method whenever a user changes a value in a property sheet and chooses OK or Apply 
		///  (or the client otherwise decides that changes should be applied). 
		///  The property page object should update all objects that it represents with the dialog box's current values and pass back edits to the client's site.
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Apply();
		
		/// <summary>
		/// Sets the path to the file to use for context-sensitive help, if there is one.
		///</summary>
		/// <remarks>
		///  An object's property page would call this method when the user requests help 
		///  to receive notification of the path to the help file for this object. Response to this call is optional.
		/// </remarks>
		/// <param name="pszHelpDir">[in] LPCOLESTR pszHelpDir: Path to directory containing the help file */</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
		
		/// <summary>
		/// Notifies the property page of a keystroke that is destined for one of its controls.
		///</summary>
		/// <remarks>
		///  Property page clients call this method when a keystroke becomes available in the dialog box. 
		///  This lets the property page react to accelerator processing also.
		/// </remarks>
		/// <param name="pMsg">[in] LPMSG pMsg: MSG structure containing keystroke */</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
		
		/// <summary>
		/// Passes a VARIANT to the native object because MarshalAs Struct on an object parameter
		/// marshals it as VARIANT; an ISet argument typed as object lands here, not in the ISet
		/// overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Applies([MarshalAs(UnmanagedType.Struct), In] object unkArray);
		
		/// <summary>
		/// The kind and the result both cross as VARIANTs, so the managed caller receives a boxed
		/// value or a COM object wrapper and must cast it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct), In] object kind);
		
		/// <summary>
		/// The object crosses as a VARIANT; the call returns nothing, so any answer from the native
		/// page must be read back through other members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void QueryObject([MarshalAs(UnmanagedType.Struct), In] object theObject);
		
		/// <summary>
		/// The help file name is returned as a BSTR and arrives as a managed string; the runtime
		/// frees the native copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In] int controlID);
		
		/// <summary>
		/// Takes the same control ID as GetHelpFile; use the two together to locate one help topic.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetHelpId([In] int controlID);
		
		/// <summary>
		/// Cancels any changes to the contents of a property page's dialog box that have not yet been applied.
		///</summary>
		/// <remarks>
		///  Property page clients call this method to notify the page that the user has requested their properties dialog to cancel the changes that it has made. 
		///  This method requests that the property page restore its dialog box contents to their state as of the time that the properties dialog was invoked.
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Cancel();
		
		/// <summary>
		/// This parameterless overload is separate from the three-argument Activate by signature
		/// alone; the int it returns carries an OLE_HANDLE, a window handle kept as a 32-bit
		/// integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		
		/// <summary>
		/// Explicit implementation: reachable only through a reference typed as IComPropertyPage2,
		/// while a plain Deactivate call on the class binds to the public method above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage2.Deactivate();
		
		/// <summary>
		/// Overload chosen at compile time from the static argument type; a set held in an object
		/// variable goes to the VARIANT Applies instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
		
		/// <summary>
		/// Differs from the count-and-pointer SetObjects only by its parameter list; the compiler
		/// picks which native method runs from the argument types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
		
		/// <summary>
		/// The parameterless Show has no window-state argument; pair it with Hide rather than
		/// passing a hide value as to Show(uint).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Show();
		
		/// <summary>
		/// Counterpart to the parameterless Show; there is no hide flag on this overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Hide();
		
		/// <summary>
		/// Explicit implementation: an Apply call on the class runs the public Apply, and this one
		/// runs only through an IComPropertyPage2 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage2.Apply();
		
		/// <summary>
		/// Explicit implementation: a plain Cancel call on the class runs the public Cancel, not
		/// this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage2.Cancel();
		
		/// <summary>
		/// Returns a managed bool, so the native result is converted before the caller sees it;
		/// call it before Cancel when the page may refuse.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool QueryCancel();
		
		/// <summary>
		/// Explicit implementation of IComPropertyPage.Activate; it needs a cast to
		/// IComPropertyPage, since the public parameterless Activate answers ordinary calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int IComPropertyPage.Activate();
		
		/// <summary>
		/// Reached only through an IComPropertyPage reference; the public Deactivate and the
		/// IComPropertyPage2 one are separate entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage.Deactivate();
		
		/// <summary>
		/// Reached only through an IComPropertyPage reference; a call on the class with an ISet
		/// resolves to the public Applies overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern bool IComPropertyPage.Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
		
		/// <summary>
		/// Reached only through an IComPropertyPage reference, never by a SetObjects call made
		/// directly on the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage.SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
		
		/// <summary>
		/// Reached only through an IComPropertyPage reference; calls on the class go to the public
		/// Show overloads.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage.Show();
		
		/// <summary>
		/// Reached only through an IComPropertyPage reference; the public Hide serves calls made on
		/// the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage.Hide();
		
		/// <summary>
		/// Reached only through an IComPropertyPage reference; three Apply entries exist in this
		/// class, one per interface path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage.Apply();
		
		/// <summary>
		/// Reached only through an IComPropertyPage reference; three Cancel entries exist, one per
		/// interface path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
