/*
 * Delegate type for a callback that receives the removed ISceneViewer as a COM interface.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComVisible(false)]
	public delegate void ISceneGraphEvents_ViewerRemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);
}
