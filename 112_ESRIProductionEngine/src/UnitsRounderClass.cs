/*
 * Wraps a COM rounder that turns doubles into rounded results, either one value at a time through
 * Round or whole arrays through the RoundArrayFor methods. Initialize is the only member that
 * takes an IRoundingRule, and none of the rounding calls take one, so they round by whatever rule
 * the native object was given. Every array method takes its input as a SAFEARRAY of VT_R8 doubles
 * and hands new arrays back through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("2B00DA25-B06D-4D61-9022-D87628DE023D")]
	public class UnitsRounderClass : UnitsRounder, IUnitsRounder
	{
		/// <summary>
		/// The result comes back as an IRoundedValue interface pointer rather than a plain double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRoundedValue Round([In] double dValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IRoundingRule ipRoundingRule);

		/// <summary>
		/// The integer and fractional parts come back as two separate int arrays. They are tagged
		/// VT_INT here and VT_I4 in RoundArrayForUnitPairs, but both map to 32-bit int[] on the
		/// managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RoundArrayForValuePairs([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] double[] pValues, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_INT)] out int[] ppIntegers, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_INT)] out int[] ppFractionals);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RoundArrayForUnitPairs([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] double[] pValues, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] out int[] ppIntegers, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)] out int[] ppFractionals);

		/// <summary>
		/// Splits each value into the same pair of parts, but each part comes back as a BSTR string
		/// array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RoundArrayForStringPairs([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] double[] pValues, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] ppIntegers, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] ppFractionals);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RoundArrayForValueStrings([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] double[] pValues, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] ppValueStrings);

		/// <summary>
		/// Works like RoundArrayForValueStrings, with an extra BSTR delimiter passed in before the
		/// output array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RoundArrayForDelimitedValueStrings([In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] double[] pValues, [In] [MarshalAs(UnmanagedType.BStr)] string sDelim, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out string[] ppDelimValueStrings);
	}
}
