// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.SceneControl
{
	[ComImport, Guid("18C85944-5E1D-4E4B-92E5-B9864390E9D9"), CoClass(typeof(SceneControlClass))]
	public interface SceneControl : ISceneControl, ISceneControlEvents_Event
	{
	}
}
