/*
 * Declares a COM automation interface with one read-only flag, CanCreateFromPoint, which is
 * fetched from the native object through a runtime-implemented getter and has no setter.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("60749651-4F54-11D2-89FC-006097AFF44E")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureClassCreation
	{
		[DispId(1610678272)]
		bool CanCreateFromPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
	}
}
