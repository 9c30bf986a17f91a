/*
 * Declares a vtable-only COM factory that builds a RoundingRule from a property set, with a unit
 * conversions collection passed in alongside it. The runtime forwards the call to the COM object
 * and marshals the result back as an interface pointer.
 */
using ESRI.Production.Engine;
using System;
 using ESRI.ArcGIS.esriSystem;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;

using stdole;

namespace ESRI.PLTS
{
	namespace Framework.COM
	{



		#region Object class for IRoundingRuleFactory

		/// <summary>
		/// This interface has no IDispatch, so member order alone binds calls to the COM vtable.
		/// </summary>
		[ComImport, Guid("D8ACF4A4-3365-42BA-8307-50430608A030"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		public interface IRoundingRuleFactory
		{
			#region Methods for IRoundingRuleFactory

			/// <summary>
			/// Description:  
			/// <br>Creates a rounding rule instance from the specified PropertySet.</br>
			/// </summary>
			/// <param name="ipPropertySet">PropertySet of a RoundingRule.</param>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			RoundingRule CreateInstance([In, MarshalAs(UnmanagedType.Interface)]  IPropertySet ipPropertySet, [In, MarshalAs(UnmanagedType.Interface)]  UnitConversionsCollection ipUnitConversionsCollection);

			#endregion
		}

		#endregion
	}
}
