/*
 * Wraps a creatable COM property sheet whose extern members the runtime forwards to the COM object
 * created from the class Guid. Callers register category ids or add pages, then ask CanEdit and
 * EditProperties about a set of objects. The same object also acts as a page site, implementing
 * IPropertyPageSite and IComPropertyPageSite, so its pages can report back to it.
 * ComSourceInterfaces marks IComPropertySheetEvents as its COM event source, and
 * IConnectionPointContainer lets COM clients find that source.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Framework
{
	// This file contains the class ComPropertySheetClass.

	[ComSourceInterfaces(typeof(IComPropertySheetEvents))]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("01964AF3-7F1A-11D2-A2DE-080009B6F22B")]
	[ComImport]
	public class ComPropertySheetClass : ComPropertySheet, IComPropertySheet, IComPropertySheetEvents_Event, ESRI.ArcGIS.Display.IConnectionPointContainer, IComPropertyPageSite, IPropertyPageSite, IComPropertySheetID
	{
		#region IComPropertySheet Implementation
		/// <summary>
		/// AddCategoryID accumulates category ids in the COM object; ClearCategoryIDs empties that
		/// list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddCategoryID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID Category);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void ClearCategoryIDs();

		/// <summary>
		/// Page is marshalled as a VARIANT, so any value COM can carry in a variant may be passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddPage([MarshalAs(UnmanagedType.Struct)] object Page);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool CanEdit([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

		/// <summary>
		/// hWnd is the parent window handle carried as an int under the OLE_HANDLE alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool EditProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects, [In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
		#endregion

		#region IConnectionPointContainer Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

		/// <summary>
		/// riid identifies the outgoing interface whose connection point is requested.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
		#endregion

		#region IComPropertyPageSite Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void PageChanged();
		#endregion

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
	}
}
