/*
 * Declares two creatable COM classes, each bound to the COM object with its Guid, so managed code
 * can create one with new and drive it through the OLE IPropertyPage protocol, IComPropertyPage,
 * IComPropertyPage2 and IPropertyPageContext. No member has a managed body: the runtime forwards
 * each extern InternalCall member to the matching slot of the interface it implements, and the
 * MarshalAs attributes fix how strings (BSTR or LPWStr), VARIANTs and interface pointers cross the
 * boundary. Both classes declare the same members. The only difference is which Cancel is public:
 * RgbPropertyPageClass makes IPropertyPageContext.Cancel explicit, and ScientificPropertyPageClass
 * makes IComPropertyPage.Cancel explicit, so any change to one class needs the matching change in
 * the other.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Framework
{


	/// <summary>
	/// coclass ESRI.ArcGIS.Framework.RgbPropertyPage
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("20CD4003-8F3D-11d0-8590-0800091A2A72")]
	public class RgbPropertyPageClass : RgbPropertyPage, IPropertyPage, IComPropertyPage, IComPropertyPage2, IPropertyPageContext
	{
		/// <summary>
		/// Hands the page its IPropertyPageSite as a COM interface pointer, which it uses to talk
		/// back to the frame hosting it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

		/// <summary>
		/// IPropertyPage activation: the page builds its window inside hWndParent within pRect, and
		/// bModal is a BOOL where nonzero means modal. It differs from the parameterless Activate
		/// below only by its parameter list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Activate([In][ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref _RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect, [In] int bModal);

		/// <summary>
		/// This public Deactivate serves IPropertyPage, while IComPropertyPage gets its own
		/// explicit Deactivate further down. That keeps calls made through each interface on that
		/// interface's own slot even though the signatures match.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Deactivate();

		/// <summary>
		/// The COM object fills the out struct. Managed code only reads the copy it gets back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

		/// <summary>
		/// cObjects gives the count, and ppUnk is passed by reference as IUnknown. The ISet
		/// overload further down is the IComPropertyPage route for the same job.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

		/// <summary>
		/// nCmdShow is a Win32 show command. Calling Show() with no argument resolves to the
		/// IComPropertyPage overload instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Show([In] uint nCmdShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Move([In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect);

		/// <summary>
		/// Returns nothing, so no dirty flag is readable from this call; the bool IsPageDirty
		/// properties of IComPropertyPage and IComPropertyPage2 report it as a value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void IsPageDirty();

		/// <summary>
		/// Public Apply serves IPropertyPage, while IComPropertyPage and IComPropertyPage2 each
		/// route Apply through their own explicit member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Apply();

		/// <summary>
		/// The help directory travels as a null-terminated UTF-16 string (LPWStr), not as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		/// <summary>
		/// The message is passed by reference so the page can inspect the same tagMSG the caller
		/// holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void TranslateAccelerator([In] ref tagMSG pMsg);

		/// <summary>
		/// Returns the page's window as an int marked as an OLE_HANDLE. For example,
		/// page.Activate() with no arguments binds here, not to the three-argument overload.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public new extern virtual int Activate();

		/// <summary>
		/// Explicit so that a call through IComPropertyPage reaches this slot rather than the
		/// public IPropertyPage Deactivate with the same signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();

		/// <summary>
		/// Overload chosen when the argument's static type is ISet. A value typed as object picks
		/// the IPropertyPageContext Applies(object) overload instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual bool Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		/// <summary>
		/// Gives the page its objects as an ISet interface pointer, in contrast to the
		/// count-plus-IUnknown form above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Show();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Hide();

		/// <summary>
		/// Kept explicit so IComPropertyPage callers don't land on the public IPropertyPage Apply.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();

		/// <summary>
		/// Public here, so a Cancel call made on the class type binds to this method.
		/// IPropertyPageContext reaches its own explicit Cancel below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Cancel();
		// Explicit Interface Definition for interface IComPropertyPage2:
		extern String IComPropertyPage2.Title { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// Read-write here, whereas IPropertyPageContext exposes Priority read-only at the end of
		/// the class.
		/// </summary>
		extern Int32 IComPropertyPage2.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		extern Int32 IComPropertyPage2.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern Int32 IComPropertyPage2.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Write-only: managed code can hand the page a site through this property but cannot read
		/// one back.
		/// </summary>
		extern IComPropertyPageSite IComPropertyPage2.PageSite { [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set; }
		extern bool IComPropertyPage2.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern String IComPropertyPage2.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// The per-control help context ID as an indexer. For example,
		/// ((IComPropertyPage2)page)[id] asks for the same kind of value that IComPropertyPage
		/// obtains through get_HelpContextID(id).
		/// </summary>
		extern Int32 IComPropertyPage2.this[[In] Int32 controlID] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Every IComPropertyPage2 member is explicit, so calls through that interface never share
		/// the public or IComPropertyPage slots, even when signatures are identical.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		extern Int32 IComPropertyPage2.Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Show();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Hide();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();

		/// <summary>
		/// Returns a bool that the page reports for a pending cancel. It is public and is declared
		/// only once in the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual bool QueryCancel();


		/// <summary>
		/// Explicit so that IPropertyPageContext callers reach their own Cancel slot instead of the
		/// public Cancel, which serves IComPropertyPage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPropertyPageContext.Cancel();

		/// <summary>
		/// unkArray is marshalled as a VARIANT, so any object the interop layer can wrap in a
		/// VARIANT can be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);

		/// <summary>
		/// Both the kind argument and the result cross the boundary as VARIANTs. The caller must
		/// cast the returned object to whatever it expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public new extern virtual object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);

		/// <summary>
		/// Passes theObject to the page as a VARIANT and gets nothing back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);

		/// <summary>
		/// The help file for a single control, returned as a BSTR and converted to a managed
		/// string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public new extern virtual string GetHelpFile([In] int controlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual int GetHelpId([In] int controlID);
		/// <summary>
		/// A BSTR property, so null and empty strings are marshalled as BSTR values in both
		/// directions.
		/// </summary>
		extern string ESRI.ArcGIS.Framework.IComPropertyPage.Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Declared as a plain get_ method taking controlID rather than as an indexer, matching how
		/// IComPropertyPage exposes the help context ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);

		// IPropertyPageContext members, as the interface declares them.
		extern int IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// coclass ESRI.ArcGIS.Framework.ScientificPropertyPage
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FECB8199-C694-11d2-9F34-00C04F6BC78E"), ClassInterface(ClassInterfaceType.None)]
	public class ScientificPropertyPageClass : ScientificPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
	{
		/// <summary>
		/// Same IPropertyPage members as RgbPropertyPageClass, in the same order, each forwarded to
		/// the COM object with this class's Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Activate([In][ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref _RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect, [In] int bModal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Show([In] uint nCmdShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Move([In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect);

		/// <summary>
		/// Like the Rgb version, this returns no value. The dirty state comes from the bool
		/// IsPageDirty properties.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void IsPageDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void TranslateAccelerator([In] ref tagMSG pMsg);

		/// <summary>
		/// In this class the VARIANT Applies overload is declared before the ISet one. Declaration
		/// order does not affect overload binding, which still follows the argument's static type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public new extern virtual object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public new extern virtual string GetHelpFile([In] int controlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual int GetHelpId([In] int controlID);

		/// <summary>
		/// Public here, so it serves IPropertyPageContext callers, while IComPropertyPage.Cancel is
		/// explicit below. This is the reverse of RgbPropertyPageClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Cancel();

		/// <summary>
		/// Parameterless activation returning the window as an OLE_HANDLE int, matching the Rgb
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public new extern virtual int Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual bool Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Show();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual void Hide();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();

		/// <summary>
		/// Explicit so that IComPropertyPage callers don't reach the public Cancel, which in this
		/// class serves IPropertyPageContext.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Cancel();
		// Explicit Interface Definition for interface IComPropertyPage2:
		extern String IComPropertyPage2.Title { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
		extern Int32 IComPropertyPage2.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In]set; }
		extern Int32 IComPropertyPage2.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern Int32 IComPropertyPage2.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IComPropertyPageSite IComPropertyPage2.PageSite { [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)]set; }
		extern bool IComPropertyPage2.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern String IComPropertyPage2.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Help context ID by control, the IComPropertyPage2 counterpart of get_HelpContextID
		/// below.
		/// </summary>
		extern Int32 IComPropertyPage2.this[[In] Int32 controlID] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		extern Int32 IComPropertyPage2.Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Deactivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Show();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Hide();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage2.Cancel();

		/// <summary>
		/// Public and declared once, so any reference typed as this class can call it directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public new extern virtual bool QueryCancel();
		extern string ESRI.ArcGIS.Framework.IComPropertyPage.Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Write-only, as in the Rgb class, so the site cannot be read back through
		/// IComPropertyPage.
		/// </summary>
		extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Takes the control ID and returns its help context ID as an int, forwarded to the
		/// IComPropertyPage slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);

		// IPropertyPageContext members, as the interface declares them.
        extern int IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}


}
