// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[Guid("2C005974-42CE-47AE-9D93-7A3A0993F414")]
	[CoClass(typeof(PlaceLocatorClass))]
	public interface PlaceLocator : IMoPlaceLocator
	{
	}
}
