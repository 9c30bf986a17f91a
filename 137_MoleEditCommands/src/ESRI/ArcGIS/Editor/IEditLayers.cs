// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Editor
{
	[ComImport, Guid("559407F0-B853-45ED-BE44-ACC615ACD448"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditLayers
	{
		IFeatureLayer CurrentLayer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
