/*
 * Declares a COM interface for a coordinate mask with a name, latitude and longitude display
 * masks, a precision and a read-only revCoordSysType. X and Y values, a spatial reference and X
 * and Y mask strings are set and read through explicit put_ and get_ methods. Validate checks
 * input text as a given revCoordinateType. The coordinates can be passed one at a time or together
 * with the spatial reference in a single call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[Guid("F6CF3174-4A8E-4654-A962-2DCDD31FBE9B")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRevCoordinateMask2
	{
		/// <summary>
		/// Each read-write property takes two vtable slots, getter then setter, and type has only a
		/// getter, so these five properties fill nine slots before put_X.
		/// </summary>
		[DispId(1610678272)]
		string name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
	
		[DispId(1610678274)]
		string LatitudeDisplayMask { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
	
		[DispId(1610678276)]
		string LongitudeDisplayMask { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
	
		[DispId(1610678278)]
		int Precision { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
	
		[DispId(1610678280)]
		revCoordSysType type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
	
		/// <summary>
		/// The put_ and get_ members below are plain methods, not properties, so C# callers write
		/// mask.put_X(1.5) and mask.get_X() instead of mask.X.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void put_X([In] double XCoordinate);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void put_Y([In] double YCoordinate);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void put_SpatialReference([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference);
	
		/// <summary>
		/// This method takes X, Y and a spatial reference in one call, the same values that put_X,
		/// put_Y and put_SpatialReference take one at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void put_XYSpatialReference([In] double XCoordinate, [In] double YCoordinate, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference ipSpatialReference);
	
		/// <summary>
		/// Mask strings travel as BSTRs that the marshaler allocates and frees; a null string goes
		/// across as a null BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void put_MaskX([In, MarshalAs(UnmanagedType.BStr)] string strMaskX);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void put_MaskY([In, MarshalAs(UnmanagedType.BStr)] string strMaskY);
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double get_X();
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double get_Y();
	
		/// <summary>
		/// The spatial reference comes back as a runtime wrapper around the native object, so
		/// casting it to another geometry interface depends on the native object's QueryInterface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_MaskX();
	
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_MaskY();
	
		/// <summary>
		/// Validate takes the text to check and a revCoordinateType for the coordinate it is
		/// checked as, and returns a bool converted from VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool Validate([In, MarshalAs(UnmanagedType.BStr)] string strInputValue, [In] revCoordinateType CoordinateType);
	}
}
