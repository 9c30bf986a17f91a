/*
 * Declares a COM interface that finds the feature classes held by a container by ID, by name or by
 * position, and enumerates them along with a count. The two get_ methods marked SpecialName act as
 * accessors for parameterized properties that C# cannot declare, so callers invoke them as
 * ordinary methods.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("3B439634-CFC3-11D1-AEAD-0000F80372B4")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFeatureClassContainer
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][SpecialName][return: MarshalAs(UnmanagedType.Interface)]
		IFeatureClass get_ClassByID([In] int ID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][SpecialName][return: MarshalAs(UnmanagedType.Interface)]
		IFeatureClass get_ClassByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
		IEnumFeatureClass Classes { [return: MarshalAs(UnmanagedType.Interface)] get; }
	    int ClassCount { get; }
	    IFeatureClass get_Class(int Index);
	}
}
