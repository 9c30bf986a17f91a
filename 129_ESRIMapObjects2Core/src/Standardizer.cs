// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("BFD31817-4B1B-4C68-AAC9-2B522BAB616E")]
	[CoClass(typeof(StandardizerClass))]
	public interface Standardizer : IMoStandardizer
	{
	}
}
