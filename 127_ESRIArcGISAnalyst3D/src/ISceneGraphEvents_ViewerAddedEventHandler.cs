/*
 * Delegate type for a callback that receives the added ISceneViewer as a COM interface.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComVisible(false)]
	public delegate void ISceneGraphEvents_ViewerAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneViewer pViewer);
}
