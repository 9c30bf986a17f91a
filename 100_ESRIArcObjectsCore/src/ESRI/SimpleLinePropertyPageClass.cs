/*
 * Binds .NET code to the native simple line property page COM object. Because the class is
 * ComImport with a Guid, constructing it asks COM to create that object, and every extern
 * InternalCall member forwards straight to it, so no page logic runs in managed code.
 * ClassInterfaceType.None means callers reach the page through the interfaces it lists, not
 * through a generated class interface. Where several interfaces declare the same signature, one
 * public member serves the interface left without an explicit member, and the others get explicit
 * implementations. Under the OLE property page protocol a host sets the page site, passes the
 * objects, activates the page inside its window, then applies or cancels and deactivates.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI
{
	namespace ArcObjects.Core
	{
		//
		// Wrapper class for ESRI.SimpleLinePropertyPage
		//
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("AC40CC12-E402-11D0-8390-080009B996CC")]
		[ComImport]
		public class SimpleLinePropertyPageClass : ESRI.ArcObjects.Core.SimpleLinePropertyPage, IPropertyPage, IPropertyPageContext, ISymbolPropertyPage, IComPropertyPage2, IComPropertyPage
		{
			//
			// Implementation of member functions
			//
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void SetPageSite(
				[In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
			/// <summary>
			/// Creates the page window as a child of hWndParent inside pRect. bModal is a BOOL
			/// carried as an int, nonzero for a modal frame. The handle and rectangle go by ref, so
			/// the marshaler hands the native side pointers rather than copies.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Activate(
				[In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, 
				[In] ref tagRECT pRect, 
				[In] int bModal);
			/// <summary>
			/// Undoes Activate by taking the page window down. As the public parameterless
			/// Deactivate, it is the one any listed interface without an explicit Deactivate below
			/// binds to.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Deactivate();
			/// <summary>
			/// The page fills the out struct itself; the caller supplies no input.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
			/// <summary>
			/// cObjects gives how many objects the page should edit. ppUnk goes by reference as an
			/// IUnknown, so the native side receives a pointer to the caller's slot.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void SetObjects(
				[In] uint cObjects, 
				[In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
			/// <summary>
			/// nCmdShow is a Win32 show-window command, passed unsigned.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Show([In] uint nCmdShow);
			/// <summary>
			/// Moves the already active page window to the new rectangle, passed by reference.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Move([In] ref tagRECT pRect);
			/// <summary>
			/// Declared void, so no dirty state comes back from this call; the IComPropertyPage
			/// interfaces expose it as a bool property below.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void IsPageDirty();
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Apply();
			/// <summary>
			/// pszHelpDir crosses as a null-terminated UTF-16 string rather than a BSTR.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Help(
				[In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
			/// <summary>
			/// Lets the page handle a keyboard message first; the native MSG struct is passed by
			/// reference.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
			/// <summary>
			/// UnmanagedType.Struct marshals the object as a VARIANT, so unkArray can hold several
			/// objects at once; the bool says whether this page can edit them.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern bool Applies(
				[In, MarshalAs(UnmanagedType.Struct)] object unkArray);
			/// <summary>
			/// Both kind and the returned object cross as VARIANTs, and the native page builds the
			/// returned object.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			public virtual extern object CreateCompatibleObject(
				[In, MarshalAs(UnmanagedType.Struct)] object kind);
			/// <summary>
			/// theObject also crosses as a VARIANT, and the call returns nothing.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void QueryObject(
				[In, MarshalAs(UnmanagedType.Struct)] object theObject);
			/// <summary>
			/// controlID picks a control on the page. The help file name comes back as a BSTR,
			/// which the marshaler turns into a string and frees.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			public virtual extern string GetHelpFile([In] int controlID);
			/// <summary>
			/// Use the same controlID as GetHelpFile to get the numeric help topic inside that
			/// file.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern int GetHelpId([In] int controlID);
			/// <summary>
			/// Public Cancel; the two IComPropertyPage interfaces get their own explicit Cancel
			/// members below.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Cancel();
			/// <summary>
			/// Differs from the OLE Activate only by its parameter list, so both can be public. The
			/// int is an OLE_HANDLE, a window handle carried in 32 bits.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
			public virtual extern int Activate();
			/// <summary>
			/// Explicit because the public Deactivate already holds this signature. It can be
			/// reached only through an IComPropertyPage2 reference.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern void IComPropertyPage2.Deactivate();
			/// <summary>
			/// Overloads the VARIANT Applies by taking the objects as an ISet.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
			/// <summary>
			/// ISet overload of SetObjects, taking the objects as a set rather than a count and a
			/// pointer.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
			/// <summary>
			/// The parameterless Show and Hide change visibility without the Win32 show command
			/// that the uint overload takes.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Show();
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern void Hide();
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern void IComPropertyPage2.Apply();
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern void IComPropertyPage2.Cancel();
			[MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern bool QueryCancel();
			/// <summary>
			/// IComPropertyPage gets its own explicit copies of the members IComPropertyPage2 also
			/// declares, so a call through either interface reaches the same COM object.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
			extern int IComPropertyPage.Activate();
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.Deactivate();
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern bool IComPropertyPage.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.Show();
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.Hide();
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.Apply();
			[MethodImpl(MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// An indexer keyed by control ID. As an explicit member it can be reached only through
        /// IComPropertyPage2.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title crosses as a BSTR in both directions, and setting it stores the string in the
        /// native page.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId fixes the dispatch ID that late-bound IDispatch callers use for Height;
        /// early-bound calls go through the vtable.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Set-only: the host hands the page its site, and no getter exists to read it back.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IComPropertyPage exposes the help context as a get_ method taking a control ID, where
        /// IComPropertyPage2 uses the indexer above.
        /// </summary>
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
}
