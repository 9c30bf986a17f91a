// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("21BF0B17-3E45-4F21-B78F-30492950D1FD")]
	[CoClass(typeof(ValueMapRendererClass))]
	public interface ValueMapRenderer : IMoValueMapRenderer
	{
	}
}
