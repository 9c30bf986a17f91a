// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("5B4983D9-6FF1-4F2F-840E-69D9B0BEC41E")]
	[CoClass(typeof(RectangleClass))]
	public interface Rectangle : IMoRectangle
	{
	}
}
