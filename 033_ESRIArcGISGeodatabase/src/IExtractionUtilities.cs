/*
 * Declares a single-method COM interface whose ToEnumNameMapping returns the name mappings as an
 * IEnumNameMapping.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("22669F77-D848-4586-8720-4F079E796D91")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IExtractionUtilities
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumNameMapping ToEnumNameMapping();
	}
}
