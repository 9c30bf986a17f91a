// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geodatabase;

	/// <summary>
	/// This interface has a single slot, so the declaration has no ordering to protect.
	/// </summary>
	[ComImport, InterfaceType((short)1), TypeLibType((short)0x100), Guid("36313019-58B7-4509-89D8-0F573B69FD18")]
	public interface IElementShutdown
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Shutdown();
	}
}
