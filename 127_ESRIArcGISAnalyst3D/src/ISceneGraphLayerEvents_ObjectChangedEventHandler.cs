/*
 * Delegate type matching ObjectChanged on the IUnknown event interface; the object comes as
 * IUnknown.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComVisible(false)]
	public delegate void ISceneGraphLayerEvents_ObjectChangedEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object pObj);
}
