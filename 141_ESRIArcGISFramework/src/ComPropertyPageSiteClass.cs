/*
 * Wraps a creatable COM page site whose extern members the runtime forwards to the COM object
 * created from the class Guid. Beyond the standard OLE IPropertyPageSite calls and PageChanged, it
 * adds IPropertyPageSiteConfig, through which the host sets the window handle and page for the
 * site.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Framework
{
	// This file contains the class ComPropertyPageSiteClass.

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DE803DB1-BC9A-44B2-B735-3C0912239587")]
	[ComImport]
	public class ComPropertyPageSiteClass : ComPropertyPageSite, IPropertyPageSite, IPropertyPageSiteConfig, IComPropertyPageSite
	{
		#region IPropertyPageSite Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnStatusChange([In] uint dwFlags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetLocaleID(out uint pLocaleID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void TranslateAccelerator([In] ref tagMSG pMsg);
		#endregion

		#region IPropertyPageSiteConfig Implementation
		/// <summary>
		/// hWnd and Page are set-only: the site can be given its window handle and page, but
		/// neither can be read back.
		/// </summary>
		public extern virtual int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		public extern virtual IPropertyPage Page { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		#endregion

		#region IComPropertyPageSite Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PageChanged();
		#endregion
	}
}
