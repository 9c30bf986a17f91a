using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Provides access to members that supply barriers for placement. 
	/// </summary>
	/// <guid>01C12B91-A3FB-11D2-A2FE-080009B6F22B</guid>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("01C12B91-A3FB-11D2-A2FE-080009B6F22B")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBarrierProperties
	{
		#region Members

		/// <summary>
		/// Provides access to the Barriers method.
		/// </summary>
		/// <param name="Display">An IDisplay interface pointer. (in) </param>
		/// <param name="pBarriers">A IGeometryCollection interface pointer specifying the barriers to be used. (in) </param>
		/// <param name="Extent">An IEnvelope interface pointer (optional). (in) </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Barriers([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometryCollection pBarriers, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
		#endregion
	}
}
