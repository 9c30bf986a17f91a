// GUID and members from the original declaration in part 100; EditState, Parent, Map, Display and CurrentTask written from its callers.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Editor
{
	/// <summary>
	/// The interface is IUnknown-bound (InterfaceType 1) and OLE Automation compatible. COM
	/// resolves every call by vtable slot, so the methods and the properties after them must keep
	/// this exact order; inserting a member anywhere shifts every slot below it.
	/// </summary>
	[ComImport, Guid("2866E6B0-C00B-11D0-802B-0000F8037368"), InterfaceType((short)1), TypeLibType((short)0x100)]
	public interface IEditor
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StartEditing([MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StopEditing([In] bool saveChanges);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool HasEdits();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StartOperation();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AbortOperation();
		/// <summary>
		/// menuText crosses as a BSTR, and a null string arrives as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void StopOperation([In, MarshalAs(UnmanagedType.BStr)] string menuText);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void UndoOperation();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RedoOperation();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void EnableUndoRedo([In] bool Enabled);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DelayEvents([In] bool delay);
		/// <summary>
		/// The UID goes out and the IExtension comes back as COM interface pointers; the result is
		/// null when COM returns none.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IExtension FindExtension([In, MarshalAs(UnmanagedType.Interface)] UID extensionID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometry CreateSearchShape([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumFeature SearchSelection([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
		/// <summary>
		/// hDC is a device-context handle tagged OLE_HANDLE in the type library and passed as a
		/// 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void InvertAgent([In, MarshalAs(UnmanagedType.Interface)] IPoint loc, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE"), In] int hDC);

		/// <summary>
		/// The enum travels as its int value: 0 is esriStateNotEditing, 1 is esriStateEditing and 2
		/// is esriStateEditingUnfocused. Any other number casts to the enum without error.
		/// </summary>
		esriEditState EditState { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Parent, Map and Display have getters only; each returns a COM interface pointer, or null
		/// when COM gives none.
		/// </summary>
		IApplication Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		IMap Map { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		IScreenDisplay Display { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// CurrentTask is the only property here with a setter; it passes the IEditTask in as an
		/// interface pointer.
		/// </summary>
		IEditTask CurrentTask { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}
}
