/*
 * Delegate type matching SelectionChanged; the source renderer is passed as a COM interface.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComVisible(false)]
	public delegate void ISceneRendererEvents_SelectionChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ISceneRenderer pSource);
}
