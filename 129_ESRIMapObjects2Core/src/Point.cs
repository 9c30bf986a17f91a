// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("82394A07-7A38-4BEB-8FC5-2D66A7085E9A")]
	[CoClass(typeof(PointClass))]
	public interface Point : IMoPoint
	{
	}
}
