/*
 * Declares a COM feedback interface derived from IDisplayFeedback. Start takes a cursor position
 * and a reference scale, and Stop returns a double. MoveTo and Refresh are redeclared so they get
 * slots in this interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IRotateTextFeedback
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("AE629199-B816-45B9-B20B-D84D919FE0C4")]
	public interface IRotateTextFeedback : IDisplayFeedback
	{
		#region Methods
		/// <summary>
		/// new hides the base Refresh, and the hDC argument is a device-context OLE_HANDLE held in
		/// a 32-bit integer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void Refresh([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] System.Int32 hDC);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void MoveTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);

		/// <summary>
		/// Unlike the text resize interface, this Start receives no symbol or geometry, only a
		/// point and a double.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Start([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint cursorPosition, [System.Runtime.InteropServices.InAttribute()] System.Double ReferenceScale);

		/// <summary>
		/// The double returned by Stop is the only value this interface hands back.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		System.Double Stop();
		#endregion
	}
	#endregion
}
