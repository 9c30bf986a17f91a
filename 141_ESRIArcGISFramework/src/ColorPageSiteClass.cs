/*
 * Wraps a creatable COM page-site object whose members are extern InternalCall, so the runtime
 * forwards each call to the COM object created from the class Guid. It answers the standard OLE
 * IPropertyPageSite calls a page makes to its host, plus IComPropertyPageSite.PageChanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Framework
{
	// This file contains the class ColorPageSiteClass.

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("20CD4002-8F3D-11D0-8590-0800091A2A72")]
	[ComImport]
	public class ColorPageSiteClass : ColorPageSite, IPropertyPageSite, IComPropertyPageSite
	{
		#region IPropertyPageSite Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void OnStatusChange([In] uint dwFlags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetLocaleID(out uint pLocaleID);

		/// <summary>
		/// The container comes back as a plain IUnknown object; cast it to the interface needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void TranslateAccelerator([In] ref tagMSG pMsg);
		#endregion

		#region IComPropertyPageSite Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PageChanged();
		#endregion
	}
}
