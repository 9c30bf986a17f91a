/*
 * Lets .NET code create and drive a COM property page object through four page interfaces: the
 * standard OLE IPropertyPage, IComPropertyPage, IComPropertyPage2 and IPropertyPageContext. Every
 * member is an extern InternalCall, so the runtime forwards each call to the COM object created
 * from the class Guid, and the page keeps all of its state there. Where interfaces share a member
 * name, one version is public and the rest are explicit implementations, reachable only by casting
 * to that interface. Under the OLE page protocol a host gives the page its site before activating
 * it, and deactivates it when done.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Framework
{
	// This file contains the class ColorNamePropertyPageClass.

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("20CD4007-8F3D-11D0-8590-0800091A2A72")]
	[ComImport]
	public class ColorNamePropertyPageClass : ColorNamePropertyPage, IPropertyPage, IComPropertyPage, IComPropertyPage2, IPropertyPageContext
	{
		#region IPropertyPage Implementation
		/// <summary>
		/// Gives the page the site it reports changes to; the OLE protocol expects this before
		/// Activate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

		/// <summary>
		/// This overload serves IPropertyPage; the parameterless Activate below serves
		/// IComPropertyPage and returns the page window handle instead of taking a parent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Activate([In, ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref _RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect, [In] int bModal);

		/// <summary>
		/// Public Deactivate answers IPropertyPage only; IComPropertyPage and IComPropertyPage2
		/// each have their own explicit Deactivate, so which one runs depends on the interface
		/// reference the caller holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Deactivate();

		/// <summary>
		/// The struct is an out parameter, so the caller need not initialise it before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

		/// <summary>
		/// Takes a count plus the objects by ref as IUnknown; the ISet overload below is the
		/// IComPropertyPage form of the same step.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

		/// <summary>
		/// nCmdShow carries a window show command; the parameterless Show and Hide below are the
		/// IComPropertyPage equivalents.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Show([In] uint nCmdShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Move([In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsPageDirty();

		/// <summary>
		/// Public Apply serves IPropertyPage; IComPropertyPage and IComPropertyPage2 reach the COM
		/// object through their own explicit Apply members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Apply();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void TranslateAccelerator([In] ref tagMSG pMsg);
		#endregion

		#region IComPropertyPage Implementation
		/// <summary>
		/// The window handle comes back as an int under the OLE_HANDLE alias rather than as an
		/// IntPtr.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public extern virtual int Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Deactivate();

		/// <summary>
		/// IComPropertyPage2 and IPropertyPageContext declare their own Applies; the
		/// IPropertyPageContext one takes a variant rather than an ISet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Show();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Hide();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IComPropertyPage.Apply();

		/// <summary>
		/// Public Cancel answers IComPropertyPage; IComPropertyPage2.Cancel and
		/// IPropertyPageContext.Cancel are separate explicit members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Cancel();
		#endregion

		#region IComPropertyPage2 Implementation
		/// <summary>
		/// Title and Priority are read-write, Width, Height, IsPageDirty and HelpFile are
		/// read-only, and PageSite is write-only, so only its setter exists.
		/// </summary>
		extern string IComPropertyPage2.Title
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		extern int IComPropertyPage2.Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern int IComPropertyPage2.Width
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int IComPropertyPage2.Height
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IComPropertyPageSite IComPropertyPage2.PageSite
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool IComPropertyPage2.IsPageDirty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IComPropertyPage2.HelpFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Indexed by control id here, whereas IComPropertyPage declares get_HelpContextID, an
		/// ordinary method taking the same control id.
		/// </summary>
		extern int IComPropertyPage2.this[[In] int controlID]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		extern int IComPropertyPage2.Activate();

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
		#endregion

		#region IPropertyPageContext Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool QueryCancel();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);

		/// <summary>
		/// Both kind and the result are marshalled as VARIANTs (UnmanagedType.Struct), so any value
		/// COM can carry in a variant passes through as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);

		/// <summary>
		/// The help file comes back as a BSTR, which the marshaller converts to a .NET string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetHelpFile([In] int controlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int GetHelpId([In] int controlID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPropertyPageContext.Cancel();
		#endregion
		/// <summary>
		/// IComPropertyPage's own copies of the page properties, with the same access as the
		/// IComPropertyPage2 ones.
		/// </summary>
		extern string ESRI.ArcGIS.Framework.IComPropertyPage.Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// Declared as a method named get_HelpContextID, so callers invoke it as a method, not
		/// through a property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);

		// IPropertyPageContext members, as the interface declares them.
		extern int IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
