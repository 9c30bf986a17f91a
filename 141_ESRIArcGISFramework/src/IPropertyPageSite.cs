// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

	/// <summary>
	/// Four slots in declared order.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("4B1B0C25-5FEC-448A-8AF1-6D3BF907DCC0")]
	public interface IPropertyPageSite
	{
        /// <summary>
        /// dwFlags is passed as an unsigned 32-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStatusChange([In] uint dwFlags);
        /// <summary>
        /// The locale id comes back through an out uint, so the method itself returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLocaleID(out uint pLocaleID);
        /// <summary>
        /// The container is returned as an IUnknown out parameter. The runtime wraps a non-null
        /// pointer and yields null for a null one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPageContainer([MarshalAs(UnmanagedType.IUnknown)] out object ppUnk);
        /// <summary>
        /// This takes the same by-ref tagMSG shape as IPropertyPage.TranslateAccelerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TranslateAccelerator([In] ref tagMSG pMsg);
	}
}
