/*
 * Declares a dual COM interface for a rounded numeric value. Callers set it from a double or an
 * int, each paired with an int units code, then read it back as a string joined with a delimiter
 * they supply. The runtime forwards each call to the COM object.
 */
using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;

using stdole;

namespace ESRI
{
	namespace Production.Engine
	{



		#region Object class for IRoundedValue

		[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("C4676C64-9348-4009-8FD2-C56A92724973")]
		public interface IRoundedValue
		{
			#region Methods for IRoundedValue

			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3)]
			void SetValue([In]  double dValue, [In]  int eUnits);
			[MethodImpl(MethodImplOptions.InternalCall), DispId(4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
			void SetInteger([In]  int iValue, [In]  int eUnits);
			[MethodImpl(MethodImplOptions.InternalCall), DispId(5), TypeLibFunc(TypeLibFuncFlags.FHidden)]
			void SetFractional([In]  int iValue, [In]  int eUnits);
			/// <summary>
			/// Both strings cross the boundary as BSTRs, and the result comes back only through the
			/// out parameter.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
			void GetDelimitedValueString([In, MarshalAs(UnmanagedType.BStr)]  string sDelim, [Out, MarshalAs(UnmanagedType.BStr)]  out string sDelimValue);

			#endregion
		}

		#endregion
	}
}
