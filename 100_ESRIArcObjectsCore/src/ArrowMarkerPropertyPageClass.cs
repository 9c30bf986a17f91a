using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Implements both the OLE IPropertyPage contract and the toolkit's IComPropertyPage and
	/// IComPropertyPage2, which share member names. Members that would clash are split between
	/// public virtual and explicit implementations.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[Guid("C0D90BC0-1A8F-11D2-978A-0080C7E04196")]
	[ComImport]
	public class ArrowMarkerPropertyPageClass : ArrowMarkerPropertyPage, ESRI.ArcObjects.Core.IPropertyPage, ESRI.ArcObjects.Core.IPropertyPageContext, ESRI.ArcObjects.Core.ISymbolPropertyPage, ESRI.ArcObjects.Core.IComPropertyPage2, ESRI.ArcObjects.Core.IComPropertyPage
	{
		// Interface: IPropertyPage

		public virtual extern void SetPageSite(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPropertyPageSite pPageSite);

		/// <summary>
		/// OLE activation takes a parent window and rectangle, while the parameterless Activate
		/// overload returns the page's own window handle.
		/// </summary>
		public virtual extern void Activate(
			[In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);

		public virtual extern void Deactivate();

		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

		/// <summary>
		/// ppUnk is passed by ref with a count and points to the first of cObjects interface
		/// pointers.
		/// </summary>
		public virtual extern void SetObjects(
			[In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

		public virtual extern void Show([In] uint nCmdShow);

		public virtual extern void Move([In] ref tagRECT pRect);

		public virtual extern void IsPageDirty();

		public virtual extern void Apply();

		public virtual extern void Help(
			[In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);

		// Interface: IPropertyPageContext

		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);

		/// <summary>
		/// VARIANT-marshalled (Struct) parameters carry whatever the caller packs, so callers must
		/// pass types the native page accepts.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);

		public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);

		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHelpFile([In] int controlID);

		public virtual extern int GetHelpId([In] int controlID);

		// Interface: IComPropertyPage2

		public virtual extern void Cancel();

		/// <summary>
		/// Returns the window handle as a 32-bit int, following the OLE_HANDLE alias.
		/// </summary>
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();

		/// <summary>
		/// Explicit forms let the same page answer both IComPropertyPage and IComPropertyPage2
		/// calls without overload ambiguity.
		/// </summary>
		extern void IComPropertyPage2.Deactivate();

		public virtual extern bool Applies(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISet Objects);

		public virtual extern void SetObjects(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISet Objects);

		public virtual extern void Show();

		public virtual extern void Hide();

		extern void IComPropertyPage2.Apply();

		extern void IComPropertyPage2.Cancel();

		public virtual extern bool QueryCancel();

		// Explicit interface definitions for IComPropertyPage

		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		extern int ESRI.ArcObjects.Core.IComPropertyPage.Activate();

		extern void ESRI.ArcObjects.Core.IComPropertyPage.Deactivate();

		extern bool ESRI.ArcObjects.Core.IComPropertyPage.Applies(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISet Objects);

		extern void ESRI.ArcObjects.Core.IComPropertyPage.SetObjects(
			[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ISet Objects);

		extern void ESRI.ArcObjects.Core.IComPropertyPage.Show();

		extern void ESRI.ArcObjects.Core.IComPropertyPage.Hide();

		extern void ESRI.ArcObjects.Core.IComPropertyPage.Apply();

		extern void ESRI.ArcObjects.Core.IComPropertyPage.Cancel();
	}
}
