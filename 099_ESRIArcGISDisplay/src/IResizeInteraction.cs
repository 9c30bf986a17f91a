/*
 * Declares a property-only COM interface holding a center point, separate X and Y ratios and an
 * IndividualAnchors flag. It has no methods, so its values are only stored and read through
 * whatever object implements it. Each accessor is a vtable slot bound in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes; using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#region Interface: IResizeInteraction
	[System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.Guid("99A21696-2D0C-4D17-95E9-F4AC339E444B")]
	public interface IResizeInteraction 
	{
		#region Methods
		/// <summary>
		/// Center crosses the boundary as an IPoint interface pointer in both directions.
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
		/// RatioX and RatioY are independent doubles, so the horizontal and vertical factors can
		/// differ, for example 2.0 and 0.5. Nothing in the declaration ties them together or rules
		/// out zero.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		System.Double RatioX
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get; 			[param: System.Runtime.InteropServices.InAttribute()] 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		[System.Runtime.InteropServices.DispId(1610678276)]
		System.Double RatioY
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get; 			[param: System.Runtime.InteropServices.InAttribute()] 			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// IndividualAnchors is a System.Boolean, which COM interop marshals as a VARIANT_BOOL by
		/// default.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678278)]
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
