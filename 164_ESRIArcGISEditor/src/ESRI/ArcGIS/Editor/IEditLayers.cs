// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Editor
{
	[ComImport, Guid("75DD8F6E-F9CD-47F0-A6F8-1F5DC64ABA45"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditLayers
	{
		IFeatureLayer CurrentLayer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCurrentLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureLayer Layer, [In] int subtype);
	}
}
