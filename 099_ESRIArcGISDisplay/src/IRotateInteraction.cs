/*
 * Declares a property-only COM interface holding a center point, an angle and an IndividualAnchors
 * flag. It has the same shape as the resize interaction interface, but with one Angle double in
 * place of two ratios. Each accessor is a vtable slot bound by declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IRotateInteraction
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("916AD46E-CDEE-4CFF-A116-4F39BF380B26")]
	public interface IRotateInteraction 
	{
		#region Methods
		/// <summary>
		/// Center travels as an IPoint interface pointer for both reading and writing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		ESRI.ArcGIS.Geometry.IPoint Center
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get; 			[param: System.Runtime.InteropServices.InAttribute()] 			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Angle is a double whose declaration states neither a unit nor a range, and it crosses
		/// the boundary by value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		System.Double Angle
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get; 			[param: System.Runtime.InteropServices.InAttribute()] 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// IndividualAnchors marshals as a COM boolean, so only true or false crosses the boundary.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678276)]
		System.Boolean IndividualAnchors
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get; 			[param: System.Runtime.InteropServices.InAttribute()] 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}
		#endregion
	}
	#endregion
}
