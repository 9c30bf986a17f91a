/*
 * Declares a COM interface that extends ILayer for a map layer fed by a service. Managed code can
 * connect the layer to a service description, draw it one phase at a time with a cancel tracker,
 * move a sublayer to a new position and clear its draw cache. Each call goes straight to the COM
 * object, and this declaration holds no state of its own.
 */
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// InterfaceType(1) marks an IUnknown-based interface, so the runtime binds members by their
	/// declaration order. Moving or inserting a member shifts every later slot and would call the
	/// wrong native method.
	/// </summary>
	[ComImport, Guid("DC8505FF-D521-11D3-9FF4-00C04F6BC6A5"), TypeLibType(256), InterfaceType(1)]
	public interface IIMSMapLayer : ILayer
	{
		/// <summary>
		/// The draw phase, the display and the cancel tracker all go to the COM object as they are;
		/// what happens in each phase is decided there.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Draw([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] [In] esriDrawPhase drawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ConnectToService([In][MarshalAs(UnmanagedType.Interface)] IIMSServiceDescription Service);

		/// <summary>
		/// Index is a plain int position, and the COM object decides which positions are valid.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MoveSubLayerTo([In][MarshalAs(UnmanagedType.Interface)] IIMSSubLayer subLayer, [In] int Index);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ClearDrawCache();
	}
}
