using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{

	/// <summary>
	///  A base property page provided with ArcGIS.
	/// </summary>
	[ComImport(), TypeLibType((short)2), ClassInterface((short)0), Guid("B24F1EC1-A3AA-4AF1-8FB9-1D187CF3089A")]
	public class GeneralCOPropertyPageClass : GeneralCOPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
	{
		/// <summary>
		///  The IPropertyPage interface.
		/// </summary>
		/// <param name="pPageSite">
		///  The interface.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		/// <summary>
		///  The IPropertyPage interface
		/// </summary>
		/// <param name="hWndParent">
		///  The window pointer.
		/// </param>
		/// <param name="pRect">
		///  The reference for the tagRECT interface.
		/// </param>
		/// <param name="bModal">
		///  The variable determining whether the appearance of the window is modal.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
		/// <summary>
		///  The IPropertyPage interface
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		/// <summary>
		///  The IPropertyPage interface
		/// </summary>
		/// <param name="pPageInfo">
		///  The tagPROPPAGEINFO interface.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		/// <summary>
		///  The IPropertyPage interface
		/// </summary>
		/// <param name="cObjects">
		///  The number of objects.
		/// </param>
		/// <param name="ppUnk">
		///  The array of objects.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		/// <summary>
		///  The IPropertyPage interface
		/// </summary>
		/// <param name="nCmdShow">
		///  The state in which to show the page.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] uint nCmdShow);
		/// <summary>
		///  The IPropertyPage interface
		/// </summary>
		/// <param name="pRect">
		///  The reference for the tagRECT interface.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref tagRECT pRect);
		/// <summary>
		///  The IPropertyPage interface
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		/// <summary>
		///  The IPropertyPage interface
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		/// <summary>
		///  The IPropertyPage interface
		/// </summary>
		/// <param name="pszHelpDir">
		///  The directory of the help files.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		/// <summary>
		///  The IPropertyPage interface
		/// </summary>
		/// <param name="pMsg">
		///  The message to translate.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		/// <param name="unkArray">
		///  The page info of the object.
		/// </param>
		/// <returns>
		///  Returns the dimensions and characteristics of the object to display.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		/// <param name="kind">
		///  The kind of object to specify.
		/// </param>
		/// <returns>
		///  Returns the specified object.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		/// <param name="theObject">
		///  A reference to the query object.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		/// <param name="controlID">
		///  The ID number of the control on which you want help.
		/// </param>
		/// <returns>
		///  Returns the name of the help file.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In] int controlID);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		/// <param name="controlID">
		///  The control ID.
		/// </param>
		/// <returns>
		///  Returns the help ID of the control.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId([In] int controlID);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		///  The IComPropertyPage method.
		/// </summary>
		/// <returns>
		///  The specified integer.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		/// <summary>
		/// Public Deactivate() already implements IPropertyPage.Deactivate with the same signature,
		/// so this one must be explicit. A caller reaches it only through an IComPropertyPage
		/// reference, and the runtime then sends the call to that interface's slot on the COM
		/// object. Calling Deactivate on the class reference tears down the IPropertyPage dialog,
		/// not the IComPropertyPage window.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();
		/// <summary>
		///  The IComPropertyPage method.
		/// </summary>
		/// <param name="Objects">
		///  The ISet.
		/// </param>
		/// <returns>
		///  The array of specified property pages.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		///  The IComPropertyPage method.
		/// </summary>
		/// <param name="Objects">
		///  The ISet.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		///  The IComPropertyPage method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show();
		/// <summary>
		///  The IComPropertyPage method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide();
		/// <summary>
		/// Apply() with no arguments is already taken by IPropertyPage.Apply, so the
		/// IComPropertyPage version needs its own explicit slot. Cast to IComPropertyPage before
		/// applying, or the change goes through the IPropertyPage path instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();
		/// <summary>
		/// Cancel() is public for IPropertyPageContext, so IComPropertyPage.Cancel is explicit and
		/// can only be called through an IComPropertyPage reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Cancel();
		/// <summary>
		///  The IComPropertyPage2 interface.
		/// </summary>
		/// <returns>
		///  Returns a specified window handle.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int IComPropertyPage2.Activate();
		/// <summary>
		/// Same rule as the IComPropertyPage.Deactivate slot above: the public name is taken, so
		/// this call only reaches IComPropertyPage2.Deactivate through an IComPropertyPage2
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		/// <summary>
		///  The IComPropertyPage2 method.
		/// </summary>
		/// <param name="Objects">
		///  A set of arguments.
		/// </param>
		/// <returns>
		///  Whether the page applies to the set of objects.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		///  The IComPropertyPage2 interface.
		/// </summary>
		/// <param name="Objects">
		///  The array of objects.
		/// </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		/// IComPropertyPage's Show and Hide use the public parameterless Show and Hide.
		/// IComPropertyPage2 gets separate explicit slots, so calling through each interface
		/// reaches that interface's own vtable entry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Show();
		/// <summary>
		/// Hide through IComPropertyPage2 only. The public Hide() answers to IComPropertyPage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Hide();
		/// <summary>
		/// Three members share the no-argument Apply name. IPropertyPage owns the public one, and
		/// each COM page interface keeps its own explicit slot, so choose the interface cast that
		/// matches the dialog driving the page.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();
		/// <summary>
		/// Cancel through IComPropertyPage2 only. QueryCancel is still public and can be asked
		/// first whether cancelling is allowed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();
		/// <summary>
		///  The IComPropertyPage2 method.
		/// </summary>
		/// <returns>
		///  Returns a value of cancel true or false.
		/// </returns>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool QueryCancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	///  The GeneralGDBPropertyPageClass object.
	/// </summary>
	[ComImport(), TypeLibType((short)2), ClassInterface((short)0), Guid("0F009FF8-F055-4AC7-ACAF-A1554F9597BC")]
	public class GeneralGDBPropertyPageClass : GeneralGDBPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
	{
		/// <summary>
		///  The SetPageSite method. Specifies the IPropertyPageSite to use to communicate with the new property page. Unlike most interfaces,IPropertyPage::SetPageSite does not use AddRef on incoming pointers.
		/// </summary>
		/// <param name="pPageSite">
		///  Pointer to the property page callback interface.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		/// <summary>
		///  The Activate method. Creates the property page dialog box.
		/// </summary>
		/// <param name="hWndParent">
		///  Parent window of the property page dialog box.
		/// </param>
		/// <param name="pRect">
		///  Points to a RECT structure that specifies the coordinates (in pixels) of the bounding rectangle for this page.
		/// </param>
		/// <param name="bModal">
		///  Indicates whether the page is as a modal dialog box (TRUE) or not (FALSE).
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
		/// <summary>
		///  The Deactivate method. Destroys the property page dialog box.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		/// <summary>
		///  The GetPageInfo method. Returns information about the property page.
		/// </summary>
		/// <param name="pPageInfo">
		///  Pointer to a PROPPAGEINFO structure that this method fills with data.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		/// <summary>
		///  The SetObjects method. Provides an array of IUnknown pointers (objects) to the property page.
		/// </summary>
		/// <param name="cObjects">
		///  Number of objects.
		/// </param>
		/// <param name="ppUnk">
		///  Pointer to an array of IUnknown pointers.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		/// <summary>
		///  The Show method. Shows or hides the property page.
		/// </summary>
		/// <param name="nCmdShow">
		///  Either SW_SHOW or SW_HIDE.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] uint nCmdShow);
		/// <summary>
		///  The Move method. Resizes and repositions the property page dialog box within the parent window.
		/// </summary>
		/// <param name="pRect">
		///  Pointer to a RECT structure containing the size (in pixels) and position of the property page dialog box, relative to the parent window.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref tagRECT pRect);
		/// <summary>
		///  The IsPageDirty method. Determines whether any changes have been made to the page since IPropertyPage::SetObjects was called, potentially enabling an Apply command button.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		/// <summary>
		///  The Apply method. Applies the changes currently selected within the page.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		/// <summary>
		///  The Help method. Provides a file name and context ID so that the page can provide help.
		/// </summary>
		/// <param name="pszHelpDir">
		///  Pointer to a fully qualified path to a file containing online help information.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		/// <summary>
		///  The TranslateAccelerator method. Called by the activation object to allow the page to handle an accelerator keystroke.
		/// </summary>
		/// <param name="pMsg">
		///  Message to be translated by this method.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
		/// <summary>
		/// The Applies method.
		///  </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
		/// <summary>
		/// Same wrapper as on the other pages. Like the rest of this group, it has no managed body:
		/// the runtime forwards the call to the IPropertyPageContext slot of the COM object named
		/// by this class's Guid.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
		/// <summary>
		/// The QueryObject method.
		///  </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
		/// <summary>
		/// The GetHelpFile method.
		///  </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In] int controlID);
		/// <summary>
		/// The GetHelpId method.
		///  </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId([In] int controlID);
		/// <summary>
		/// The Cancel method.
		///  </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		/// The parameterless Activate returns an OLE_HANDLE, the page's window handle as an int. It
		/// must stay distinct from the three-argument IPropertyPage.Activate, which takes a parent
		/// window, rectangle and modal flag and returns nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		/// <summary>
		/// Explicit because public Deactivate() belongs to IPropertyPage, so this slot is reachable
		/// only through an IComPropertyPage reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();
		/// <summary>
		/// The ISet overload sits beside the object overload from IPropertyPageContext. Passing a
		/// value typed as object binds to the other one, so keep the argument typed as ISet to
		/// reach this slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		/// The ISet overload is distinct from IPropertyPage.SetObjects(count, ref object), so both
		/// can be public. The IComPropertyPage2 version below is still explicit.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		/// Parameterless Show serves IComPropertyPage. Show(uint) is the IPropertyPage form that
		/// takes an SW_ show command.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Show();
		/// <summary>
		/// Hide has no IPropertyPage counterpart. Showing or hiding through IPropertyPage goes
		/// through Show(uint) instead.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Hide();
		/// <summary>
		/// The Apply method.
		///  </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();
		/// <summary>
		/// The Cancel method.
		///  </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Cancel();
		/// <summary>
		/// Explicit IComPropertyPage2 slot. The public Activate() returning an int already serves
		/// IComPropertyPage, so this one is reachable only through an IComPropertyPage2 reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int IComPropertyPage2.Activate();
		/// <summary>
		/// Reachable only through an IComPropertyPage2 reference, for the same reason as
		/// IComPropertyPage.Deactivate above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		/// <summary>
		/// The public Applies(ISet) answers to IComPropertyPage, so IComPropertyPage2 needs its own
		/// slot with the same signature.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		/// Explicit for the same reason as Applies: the public SetObjects(ISet) is bound to
		/// IComPropertyPage.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		/// IComPropertyPage2 keeps its own Show slot. The public Show() is the IComPropertyPage
		/// one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Show();
		/// <summary>
		/// IComPropertyPage2 keeps its own Hide slot, separate from the public Hide().
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Hide();
		/// <summary>
		/// The Apply method.
		///  </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();
		/// <summary>
		/// The Cancel method.
		///  </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();
		/// <summary>
		/// The QueryCancel method.
		///  </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool QueryCancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	///  A copy of the General Layer Property Page provided with ArcGIS.
	/// </summary>
	[ComImport(), Guid("49C65517-D260-11D2-9F48-00C04F8ED21A"), TypeLibType((short)2), ClassInterface((short)0)]
	public class GeneralLayerPropPageClass : GeneralLayerPropPage, IPropertyPage, IPropertyPageContext, IComPropertyPage2, IComPropertyPage
	{
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		/// <param name="pPageSite">
		///  The interface.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		/// <param name="hWndParent">
		///  The window pointer.
		/// </param>
		/// <param name="pRect">
		///  The reference for the tagRECT interface.
		/// </param>
		/// <param name="bModal">
		///  The variable determining whether the appearance of the window is modal.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		/// <param name="pPageInfo">
		///  The tagPROPPAGEINFO interface.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		/// <param name="cObjects">
		///  The number of objects.
		/// </param>
		/// <param name="ppUnk">
		///  The array of objects.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		/// <param name="nCmdShow">
		///  The state in which to show the page.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] uint nCmdShow);
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		/// <param name="pRect">
		///  The reference for the tagRECT interface.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref tagRECT pRect);
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		/// <param name="pszHelpDir">
		///  The directory of the help files.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		/// <summary>
		///  The IPropertyPage method.
		/// </summary>
		/// <param name="pMsg">
		///  The message to translate.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		/// <param name="unkArray">
		///  The page info of the object.
		/// </param>
		/// <returns>
		///  Returns the dimensions and characteristics of the object to display.
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		/// <param name="kind">
		///  The kind of object to specify.
		/// </param>
		/// <returns>
		///  Returns the specified object.
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		/// <param name="theObject">
		///  A reference to the query object.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		/// <param name="controlID">
		///  The ID number of the control on which you want help.
		/// </param>
		/// <returns>
		///  Returns the name of the help file.
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In] int controlID);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		/// <param name="controlID">
		///  The control ID.
		/// </param>
		/// <returns>
		///  Returns the help ID of the control.
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId([In] int controlID);
		/// <summary>
		///  The IPropertyPageContext method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		///  The IComPropertyPage2 method.
		/// </summary>
		/// <returns>
		///  The specified integer.
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		/// <summary>
		/// On this class IComPropertyPage2 is listed before IComPropertyPage, and the public
		/// parameterless members answer to IComPropertyPage2. The explicit slots therefore go the
		/// other way from the two classes above. This Deactivate is still explicit because public
		/// Deactivate() belongs to IPropertyPage.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		/// <summary>
		///  The IComPropertyPage2 method.
		/// </summary>
		/// <param name="Objects">
		///  The ISet.
		/// </param>
		/// <returns>
		///  Whether the page applies to the set of objects.
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		///  The IComPropertyPage2 method.
		/// </summary>
		/// <param name="Objects">
		///  The ISet.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		///  The IComPropertyPage2 method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Show();
		/// <summary>
		///  The IComPropertyPage2 method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Hide();
		/// <summary>
		/// Apply through IComPropertyPage2. The public Apply() is the IPropertyPage one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();
		/// <summary>
		/// Cancel through IComPropertyPage2. The public Cancel() is the IPropertyPageContext one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();
		/// <summary>
		///  The IComPropertyPage method.
		/// </summary>
		/// <returns>
		///  Returns a specified window handle.
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int IComPropertyPage.Activate();
		/// <summary>
		/// Explicit IComPropertyPage.Deactivate. Unlike the other two pages, here IComPropertyPage
		/// is the interface that is reached only by casting.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();
		/// <summary>
		///  The IComPropertyPage method.
		/// </summary>
		/// <param name="Objects">
		///  A set of arguments.
		/// </param>
		/// <returns>
		///  Whether the page applies to the set of objects.
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		///  The IComPropertyPage method.
		/// </summary>
		/// <param name="Objects">
		///  The array of objects.
		/// </param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
		/// <summary>
		/// On this page the public Show() serves IComPropertyPage2, so IComPropertyPage gets this
		/// explicit slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Show();
		/// <summary>
		/// The public Hide() serves IComPropertyPage2, so IComPropertyPage needs this explicit
		/// slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Hide();
		/// <summary>
		/// Apply through an IComPropertyPage reference only. Its name is shared with the public
		/// IPropertyPage.Apply and the IComPropertyPage2 slot.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();
		/// <summary>
		/// Cancel through an IComPropertyPage reference only. The public Cancel() belongs to
		/// IPropertyPageContext.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Cancel();
		/// <summary>
		///  The IComPropertyPage2 method.
		/// </summary>
		/// <returns>
		///  Returns a value of cancel true or false.
		/// </returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool QueryCancel();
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
