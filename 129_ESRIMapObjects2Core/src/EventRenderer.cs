// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("4A618F90-63BF-4440-A6C3-374D4D1B39B4")]
	[CoClass(typeof(EventRendererClass))]
	public interface EventRenderer : IMoEventRenderer
	{
	}
}
