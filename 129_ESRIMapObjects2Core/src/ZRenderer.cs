// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("AB963244-681D-49FD-BF0F-7128A3F61501")]
	[CoClass(typeof(ZRendererClass))]
	public interface ZRenderer : IMoZRenderer
	{
	}
}
