// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Editor
{
	/// <summary>
	/// The edit session of the desktop application's editor extension.
	/// </summary>
	[ComImport, Guid("6A73AEB8-A2CF-499D-AFF7-3593D9F80C15"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditor
	{
		esriEditState EditState { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		IApplication Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		IMap Map { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		IScreenDisplay Display { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		IEditTask CurrentTask { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartEditing([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopEditing([In] bool saveChanges);
	}
}
