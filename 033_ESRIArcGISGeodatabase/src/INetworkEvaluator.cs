/*
 * Declares a COM interface whose single method reports whether the object is time aware.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("0FCB88F9-8B17-4ED8-99C7-C876F5DA8B7E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkEvaluator
	{
		bool IsTimeAware();
	}
}
