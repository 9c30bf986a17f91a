using System;
 using ESRI.ArcGIS.esriSystem;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;

using stdole;

namespace ESRI.PLTS
{
	namespace Framework.COM
	{



		#region Object class for IRoundingRulesCollection

		/// <summary>
		/// Dual interface; member DispIds 1 and 4 are fixed by the type library, and the gap
		/// between them must be kept.
		/// </summary>
		[ComImport, Guid("34936AE6-730F-4DEE-8539-1F5BE86206CE"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
		public interface IRoundingRulesCollection
		{
			#region Methods for IRoundingRulesCollection

			/// <summary>
			/// Description:  
			/// <br>Adds rounding rules to the rounding rules collection.</br>
			/// <param name="ipRoundingRule">The rounding rule to add.</param>
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
			void AddRoundingRule([In, MarshalAs(UnmanagedType.Interface)]  RoundingRule ipRoundingRule);
			/// <summary>
			/// Description:  
			/// <br>Finds a rounding rule based on the specified ID.</br>
			/// <param name="lID">ID of the rounding rule to find.</param>
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			RoundingRule FindRoundingRule([In]  int lID);


			#endregion
		}

		#endregion
	}
}
