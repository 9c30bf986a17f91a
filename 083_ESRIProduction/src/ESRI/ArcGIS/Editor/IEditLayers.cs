// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Editor
{
	[ComImport, Guid("F41E832F-8E00-48A2-A091-AFCBFD5E3945"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditLayers
	{
		IFeatureLayer CurrentLayer { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
