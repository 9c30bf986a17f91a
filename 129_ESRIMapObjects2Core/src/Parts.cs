// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("771E152A-1BE5-4937-B635-27706743FB19")]
	[CoClass(typeof(PartsClass))]
	public interface Parts : IMoParts
	{
	}
}
