// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;

	[Guid("93A0E0EF-00C5-441F-8875-764D5B4CA2BF")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAnnotationFeatureClass
	{
	}
}
