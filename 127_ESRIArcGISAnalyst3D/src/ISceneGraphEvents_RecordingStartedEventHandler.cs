/*
 * Delegate type for a recording-started callback; the name arrives marshalled from a COM BSTR.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComVisible(false)]
	public delegate void ISceneGraphEvents_RecordingStartedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Name);
}
