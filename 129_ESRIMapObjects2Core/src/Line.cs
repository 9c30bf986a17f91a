// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("3CA7E26E-C3AC-4389-A325-55811D2DA739")]
	[CoClass(typeof(LineClass))]
	public interface Line : IMoLine
	{
	}
}
