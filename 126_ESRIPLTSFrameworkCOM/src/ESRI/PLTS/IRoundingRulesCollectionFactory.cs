/*
 * Declares a vtable-only COM factory that builds an IRoundingRulesCollection from a property set,
 * taking a unit conversions collection as its second argument. The runtime forwards each call to
 * the COM object.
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



		#region Object class for IRoundingRulesCollectionFactory

		/// <summary>
		/// InterfaceIsIUnknown gives no IDispatch, so CreateInstance is reached by its vtable
		/// position, and adding or reordering members here would shift that slot.
		/// </summary>
		[ComImport, Guid("C4D97DD5-C5AE-467D-BFC6-AFFE590D7BE8"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		public interface IRoundingRulesCollectionFactory
		{
			#region Methods for IRoundingRulesCollectionFactory
			/// <summary>
			/// Description:  
			/// <br>Creates a new rounding rules collection instance from the specified propertyset.</br>
			/// </summary>
			/// <param name="ipPropertySet">PropertySet of RoundingRuleCollection.</param>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			IRoundingRulesCollection CreateInstance([In, MarshalAs(UnmanagedType.Interface)]  IPropertySet ipPropertySet, [In, MarshalAs(UnmanagedType.Interface)]  UnitConversionsCollection ipUnitConversionsCollection);
			#endregion
		}

		#endregion
	}
}
