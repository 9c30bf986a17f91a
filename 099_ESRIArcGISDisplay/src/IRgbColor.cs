/*
 * Declares the COM RGB color interface, which extends IColor with CIELAB set and get methods and
 * integer Red, Green and Blue properties.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IRgbColor
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("20CD40B1-8F3D-11D0-8590-0800091A2A72")]
	public interface IRgbColor : IColor
	{
		#region Methods
		/// <summary>
		/// SetCIELAB takes the l, a and b components as three doubles passed by value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetCIELAB([System.Runtime.InteropServices.InAttribute()] System.Double l, [System.Runtime.InteropServices.InAttribute()] System.Double a, [System.Runtime.InteropServices.InAttribute()] System.Double b);

		/// <summary>
		/// GetCIELAB returns the three components through out parameters, so callers pass variables
		/// to receive them.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GetCIELAB(out System.Double l, out System.Double a, out System.Double b);
		#endregion
	        /// <summary>
	        /// Red, Green and Blue come after the CIELAB methods in slot order and use plain int
	        /// with In on the setter. The declaration imposes no range on the values.
	        /// </summary>
	        int Red { get; [param: In] set; }
            int Green { get; [param: In] set; }
            int Blue { get; [param: In] set; }
    }
	#endregion
}
