// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Editor
{
	[ComImport, Guid("DE47FC4D-F28B-4CCB-9BAF-7B66076A8CD3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEditTask
	{
	}
}
