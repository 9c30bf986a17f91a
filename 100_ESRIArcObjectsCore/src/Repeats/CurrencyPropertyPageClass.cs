/*
 * Wraps a COM property-page coclass so .NET hosts can drive it through four page interfaces that
 * share the same object. The host first calls the site or object setters, then the activation
 * calls, and later applies or cancels. Several interfaces declare members with identical
 * signatures. The public members serve one interface, and explicit implementations give each of
 * the others its own binding. Every member is an InternalCall stub forwarded to the COM object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ComImport with this Guid lets new CurrencyPropertyPageClass() create the page by its CLSID.
	/// ClassInterfaceType.None keeps the COM view limited to the listed interfaces.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("6F560571-960F-11D2-AE77-080009EC732A")]
	[TypeLibType(2)]
	public class CurrencyPropertyPageClass : CurrencyPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		/// <summary>
		/// hWndParent is passed by reference as a remotable handle structure, and pRect is passed
		/// as a tagRECT reference. bModal is an int flag, and a nonzero value requests modal
		/// display as IPropertyPage defines it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In][ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		/// <summary>
		/// cObjects gives the count. ppUnk is passed by reference and marshaled as an IUnknown
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] uint cObjects, [In][MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		/// <summary>
		/// nCmdShow carries a Win32 show-window code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] uint nCmdShow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref tagRECT pRect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In][MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		/// <summary>
		/// The tagMSG structure is passed by reference, because IPropertyPage receives a pointer to
		/// the message.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
		/// <summary>
		/// This overload takes its objects as a VARIANT (UnmanagedType.Struct). The ISet overload
		/// further down belongs to a different interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Struct)] object unkArray);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In][MarshalAs(UnmanagedType.Struct)] object kind);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryObject([In][MarshalAs(UnmanagedType.Struct)] object theObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In] int controlID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetHelpId([In] int controlID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();
		/// <summary>
		/// This parameterless Activate returns a handle typed as int under the OLE_HANDLE alias. It
		/// is told apart from the IPropertyPage Activate above only by its signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		/// <summary>
		/// The explicit implementation gives IComPropertyPage its own Deactivate, separate from the
		/// public Deactivate that has the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Hide();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Cancel();
		/// <summary>
		/// IComPropertyPage2 repeats the IComPropertyPage members. Each one is therefore
		/// implemented explicitly here so it binds to IComPropertyPage2's own slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int IComPropertyPage2.Activate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage2.Applies([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.SetObjects([In][MarshalAs(UnmanagedType.Interface)] ISet Objects);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Show();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Hide();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();
		/// <summary>
		/// QueryCancel has no same-signature twin, so it stays a single public member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool QueryCancel();
	}
}
