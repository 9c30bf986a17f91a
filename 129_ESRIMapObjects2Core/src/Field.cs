// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("B5E69588-12C4-420D-9347-6D8CE2D49B5A")]
	public interface Field
	{
	}
}
