/*
 * Declares a COM interface through which managed code sets a date and time from parts or an
 * interval from a quantity and unit, resets it, adds or subtracts another operator, and reads the
 * result as an interval in chosen units. The arithmetic calls take a second operator as an
 * interface pointer and return nothing.
 */
namespace ESRI.ArcGIS.TrackingAnalyst
{
	using System.Runtime.InteropServices;

	[Guid("56ae7150-7bfc-11d6-b84d-00010265adc5")]
	[ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITemporalOperator
	{
		/// <summary>
		/// The year is an int and the other parts are shorts; the managed declaration checks no
		/// ranges, so out-of-range parts reach the native side unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetDateTime([System.Runtime.InteropServices.In] int lYear, [System.Runtime.InteropServices.In] short lMonth, [System.Runtime.InteropServices.In] short lDayOfMonth, [System.Runtime.InteropServices.In] short lHour, [System.Runtime.InteropServices.In] short lMinute, [System.Runtime.InteropServices.In] short lSecond, [System.Runtime.InteropServices.In] short lMillisecond);
		/// <summary>
		/// The quantity is a double and its unit an enumTemporalOperatorUnits value, both passed by
		/// value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetInterval([System.Runtime.InteropServices.In] double dQuantity, [System.Runtime.InteropServices.In] ESRI.ArcGIS.TrackingAnalyst.enumTemporalOperatorUnits enumUnits);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Reset();
		/// <summary>
		/// Add and Subtract take the other operator as an interface pointer; neither returns a
		/// value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Add([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator piOtherOperator);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Subtract([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.TrackingAnalyst.ITemporalOperator piOtherOperator);
		/// <summary>
		/// C# cannot declare a named property that takes an argument, so this accessor is a
		/// SpecialName method that callers invoke directly as get_AsInterval(units). It returns a
		/// VARIANT as a boxed object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return : System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		object get_AsInterval([System.Runtime.InteropServices.In] ESRI.ArcGIS.TrackingAnalyst.enumTemporalOperatorUnits enumUnits);
	}
}
