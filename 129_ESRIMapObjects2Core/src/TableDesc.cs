// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("733E6570-BCDC-4735-8D6B-287990447BEC")]
	[CoClass(typeof(TableDescClass))]
	public interface TableDesc : IMoTableDesc
	{
	}
}
