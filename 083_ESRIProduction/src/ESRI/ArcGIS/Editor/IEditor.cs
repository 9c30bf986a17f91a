// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Editor
{
	[ComImport, Guid("4FD16B1E-0ECC-4A67-AEFF-B16E98E3C502"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditor
	{
		esriEditState EditState { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		ESRI.ArcGIS.Carto.IMap Map { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		ESRI.ArcGIS.Display.IScreenDisplay Display { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
