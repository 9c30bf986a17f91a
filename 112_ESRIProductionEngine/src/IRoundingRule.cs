/*
 * Declares a dual COM interface for a rounding rule. AddInterval takes an interval with primary
 * and secondary interval mappings and an int conversion ID. Indexed getters return interval
 * mappings and a unit conversion by position. The runtime forwards every call to the COM object.
 */
using System;
 using ESRI.ArcGIS.esriSystem;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;

using stdole;

namespace ESRI
{
	namespace Production.Engine
	{



		#region Object class for IRoundingRule

		/// <summary>
		/// Because the interface is dual, callers can bind through the vtable, where member order
		/// must match the COM definition, or late-bind through IDispatch using the DispId values.
		/// </summary>
		[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("2912DA72-6029-4229-A408-42446887FB3B")]
		public interface IRoundingRule
		{
			#region Methods for IRoundingRule

			/// <summary>
			/// Description:  
			/// <br>Adds intervals to the rounding rule.</br>
			/// </summary>
			/// <param name="ipInterval">Interval to add.</param>
			/// <param name="ipPrimary">Primary interval mappings.</param>
			/// <param name="ipSecondary">Secondary interval mappings.</param>
			/// <param name="lConversionID">Conversion type of the interval.</param>
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			void AddInterval([In, MarshalAs(UnmanagedType.Interface)] IInterval ipInterval, [In, MarshalAs(UnmanagedType.Interface)] IIntervalMappings ipPrimary, [In, MarshalAs(UnmanagedType.Interface)] IIntervalMappings ipSecondary, [In]  int lConversionID);
			/// <summary>
			/// SpecialName with the get_ prefix marks this as an indexed property getter in the
			/// type library, and C# code calls it as a method that takes the index.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(7)]
			[return: MarshalAs(UnmanagedType.Interface)]
			IIntervalMappings get_PrimaryIntervalMappings([In]  int index);
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			IIntervalMappings get_SecondaryIntervalMappings([In]  int index);
			[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(9)]
			[return: MarshalAs(UnmanagedType.Interface)]
			IUnitConversion get_Primary2SecondaryConversion([In]  int index);

			#endregion
		}

		#endregion
	}
}
