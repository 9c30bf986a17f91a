// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("713B2249-1B06-4925-A459-6E7A872C31D2")]
	[CoClass(typeof(StringsClass))]
	public interface Strings : IMoStrings
	{
	}
}
