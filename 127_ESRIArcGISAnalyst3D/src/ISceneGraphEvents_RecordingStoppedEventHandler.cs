/*
 * Parameterless delegate type for a recording-stopped callback, kept invisible to COM clients.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComVisible(false)]
	public delegate void ISceneGraphEvents_RecordingStoppedEventHandler();
}
