// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("392AB015-4488-4990-80A6-E84900C3290D")]
	[CoClass(typeof(TextSymbolClass))]
	public interface TextSymbol : IMoTextSymbol
	{
	}
}
