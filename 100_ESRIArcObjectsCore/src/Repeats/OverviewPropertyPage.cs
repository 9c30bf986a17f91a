/*
 * Wraps a native COM property page so managed code can drive it through the OLE IPropertyPage
 * protocol and through IComPropertyPage2, with every member an extern InternalCall stub forwarded
 * to the COM object named by the class GUID. Several operations exist in both protocols. They
 * appear either as overloads told apart by their parameters (Activate, SetObjects, Applies, Show)
 * or as explicit interface members (Deactivate, Apply, Cancel). Under the OLE protocol a host
 * gives the page its site and its objects before activating it and deactivates it when done.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
namespace ESRI.ArcObjects.Core
{
	[Guid("7A4FB39F-0BA5-11D2-ADFD-080009EC732A")]
	[ComImport]
	[TypeLibType((short)2)]
	[ClassInterface((short)0)]
	public class OverviewPropertyPageClass : OverviewPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		/// <summary>
		/// OLE activation: the parent window handle and the page rectangle are passed by reference
		/// as wire structures, and bModal is an integer BOOL where any nonzero value means modal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In][ComAliasName("ESRI.ArcObjects.Core.wireHWND")]ref _RemotableHandle hWndParent, [In]ref tagRECT pRect, [In]int bModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
		/// <summary>
		/// cObjects is the element count and ppUnk is passed by reference, so native code receives
		/// the address of the first IUnknown slot rather than a single object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In]uint cObjects, [In][MarshalAs(UnmanagedType.IUnknown)]ref object ppUnk);
		/// <summary>
		/// nCmdShow is a Win32 show command passed as an unsigned integer; the parameterless Show
		/// further down is a separate overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In]uint nCmdShow);
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In]ref tagRECT pRect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([In][MarshalAs(UnmanagedType.LPWStr)]string pszHelpDir);
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In]ref tagMSG pMsg);

		/// <summary>
		/// The candidate objects arrive packed in a VARIANT, unlike the ISet overload further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Struct)]object unkArray);
		/// <summary>
		/// Both the kind argument and the result travel as VARIANTs, so either side may carry any
		/// COM value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In][MarshalAs(UnmanagedType.Struct)]object kind);
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In][MarshalAs(UnmanagedType.Struct)]object theObject);
		/// <summary>
		/// Help lookups are keyed by a control ID; the file name returns as a BSTR and the ID as a
		/// plain integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In]int controlID);
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In]int controlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cancel();

		/// <summary>
		/// Parameterless overload that returns an OLE_HANDLE integer; it differs from the OLE
		/// Activate only in its parameter list and return type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		public virtual extern int Activate();
		
        /// <summary>
        /// Explicit so that calls through an IComPropertyPage2 reference land here while the public
        /// Deactivate serves the other interface; Apply and Cancel below follow the same split.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();
        
		/// <summary>
		/// Overload of Applies taking an ISet interface pointer instead of a VARIANT; SetObjects
		/// below has the same pairing with the count-and-pointer form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In][MarshalAs(UnmanagedType.Interface)]ISet Objects);
        
		[MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In][MarshalAs(UnmanagedType.Interface)]ISet Objects);
        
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

	}
}
