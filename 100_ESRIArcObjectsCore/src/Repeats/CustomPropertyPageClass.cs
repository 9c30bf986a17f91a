/*
 * Declares a COM-created property page in which every member is a runtime stub forwarding to the
 * COM object for the GUID. It carries the OLE page protocol (site, objects, activate, show, move,
 * apply, deactivate) alongside IComPropertyPage and IComPropertyPage2, which work with an ISet of
 * objects and an Activate that returns a handle. Members whose names and signatures coincide are
 * declared public once, with explicit implementations where an interface needs its own binding.
 * Overloads of Activate, Applies, SetObjects and Show keep the OLE calls apart from the ISet-based
 * ones.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

	[ComImport()]
	[Guid("FCF40D6E-C91F-11D2-AAF8-000000000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CustomPropertyPageClass : CustomPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2 {
		
		/// <summary>
		/// In the OLE property page protocol the host calls SetPageSite first, before objects are
		/// set or the page is activated.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetPageSite([In(), MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		
		/// <summary>
		/// hWndParent arrives as a remotable handle struct by reference, pRect gives the page
		/// bounds, and bModal is a COM BOOL int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Activate([In(), ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In()] ref tagRECT pRect, [In()] int bModal);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Deactivate();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		
		/// <summary>
		/// Hands the page the objects to edit: cObjects is the count, and ppUnk is the first
		/// object, marshaled by reference as an IUnknown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetObjects([In()] uint cObjects, [In(), MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		
		/// <summary>
		/// nCmdShow is a Win32 show-window command value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Show([In()] uint nCmdShow);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Move([In()] ref tagRECT pRect);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsPageDirty();
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Apply();
		
		/// <summary>
		/// LPWStr marshals pszHelpDir as a null-terminated UTF-16 string rather than a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Help([In(), MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void TranslateAccelerator([In()] ref tagMSG pMsg);
		
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so unkArray can
		/// carry an array or other variant data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Applies([In(), MarshalAs(UnmanagedType.Struct)] object unkArray);
		
		/// <summary>
		/// Both kind and the result travel as VARIANTs.
		/// </summary>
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
		
		/// <summary>
		/// This public Cancel serves any listed interface with a matching void Cancel() that has no
		/// explicit implementation below; IComPropertyPage and IComPropertyPage2 each get their
		/// own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Cancel();
		
		/// <summary>
		/// The no-argument Activate overload returns an OLE_HANDLE as an int and, unlike the OLE
		/// Activate, needs no parent window or rectangle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		
		/// <summary>
		/// Made explicit so that IComPropertyPage binds its own Deactivate, separate from the
		/// public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IComPropertyPage.Deactivate();
		
		/// <summary>
		/// In this overload the set is passed as an interface pointer, not as the VARIANT that the
		/// other Applies takes.
		/// </summary>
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
		/// Each IComPropertyPage2 member declared here and below is explicit, so calls through that
		/// interface reach these stubs and not the public overloads.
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
		/// As a public method, QueryCancel can be called without casting to an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool QueryCancel();
	}
}
