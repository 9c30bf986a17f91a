using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Maintains a collection of barriers for use in the label placement process. 
	/// </summary>
	/// <guid>01C12B92-A3FB-11D2-A2FE-080009B6F22B</guid>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("01C12B92-A3FB-11D2-A2FE-080009B6F22B")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBarrierCollection
	{
		#region Members

		/// <summary>
		/// Adds barriers to the collection. 
		/// </summary>
		/// <param name="Barriers">The barriers to be added to the collection. (in) </param>
		/// <param name="Weight">The weight given to the collection of barriers. (in) </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometryCollection Barriers, [In] esriBasicOverposterWeight Weight);
		
		/// <summary>
		/// This method reads in a defined barrier.
		/// </summary>
		/// <param name="Index">The index of the barrier to be returned. (in) </param>
		/// <param name="barrier">The barrier at the specified index. (out) </param>
		/// <param name="Weight">The weight of the barrier at the specified index (optional). (out) </param>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryItem([In] int Index, [Out, MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometryCollection barrier, [Optional, DefaultParameterValue(ESRI.ArcGIS.Carto.esriBasicOverposterWeight.esriNoWeight)] out ESRI.ArcGIS.Carto.esriBasicOverposterWeight Weight);
		
		/// <summary>
		/// This method clears the collection of barriers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
		#endregion
	}
}
