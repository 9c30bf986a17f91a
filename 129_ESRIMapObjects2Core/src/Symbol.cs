// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("272C2E9C-83FC-47F6-B71F-673061F9D0C4")]
	[CoClass(typeof(SymbolClass))]
	public interface Symbol : IMoSymbol
	{
	}
}
