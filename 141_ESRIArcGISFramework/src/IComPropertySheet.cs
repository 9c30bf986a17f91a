/*
 * Declares COM calls for a property sheet. Category IDs are added one at a time as UID objects and
 * cleared all together, and pages are added as VARIANTs. CanEdit and EditProperties each take an
 * ISet of objects, and EditProperties also takes a parent handle tagged OLE_HANDLE; both return a
 * Boolean.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using ESRI.ArcGIS.esriSystem;


	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("76951CC7-DBB1-11D2-B868-00600802E603")]
	public interface IComPropertySheet
	{
		#region Methods

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddCategoryID([MarshalAs(UnmanagedType.Interface), In] UID Category);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearCategoryIDs();
        /// <summary>
        /// Page has no In attribute, so it uses the default direction for a by-value VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddPage([MarshalAs(UnmanagedType.Struct)] object Page);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanEdit([MarshalAs(UnmanagedType.Interface), In] ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool EditProperties([In, MarshalAs(UnmanagedType.Interface)] ISet objects, [ComAliasName("esriSystem.OLE_HANDLE"), In] int hWnd);

		#endregion
	}
}
