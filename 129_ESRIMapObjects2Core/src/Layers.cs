// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("E3924DB6-A262-491F-A651-32BBADD3AA0A")]
	[CoClass(typeof(LayersClass))]
	public interface Layers : IMoLayers
	{
	}
}
