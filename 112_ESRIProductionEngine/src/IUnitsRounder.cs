/*
 * Dual COM interface for rounding doubles. Initialize takes an IRoundingRule, and Round takes one
 * value and returns an IRoundedValue object. The RoundArray methods each take a double array and
 * return results as integer pairs, string pairs, single strings or delimited strings.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// IUnitsRounder - COM Interface description
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("3A03D721-BE9B-4597-9592-E1357CC2CFA3")]
    public interface IUnitsRounder
    {
        [DispId(1)]
        [return:MarshalAs(UnmanagedType.Interface)]
        IRoundedValue Round([In]Double dValue);
        [DispId(2)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)]IRoundingRule ipRoundingRule);
        /// <summary>
        /// Arrays default to SAFEARRAYs on COM interfaces, and the marshaler builds the two out
        /// arrays from what the native side returns.
        /// </summary>
        [DispId(3)]
        void RoundArrayForValuePairs([In]Double[] pValues,
                                     out int[] ppIntegers,
                                     out int[] ppFractionals);
        [DispId(4)]
        void RoundArrayForUnitPairs([In]Double[] pValues,
                                    out int[] ppIntegers,
                                    out int[] ppFractionals);
        [DispId(5)]
        void RoundArrayForStringPairs([In]Double[] pValues,
                                    out string[] ppIntegers,
                                    out string[] ppFractionals);
        [DispId(6)]
        void RoundArrayForValueStrings([In]Double[] pValues,
                                       out string[] ppValueStrings);
        /// <summary>
        /// sDelim travels as a BSTR beside the input array, and one string array comes back.
        /// </summary>
        [DispId(7)]
        void RoundArrayForDelimitedValueStrings([In]Double[] pValues,
                                                [In][MarshalAs(UnmanagedType.BStr)]string sDelim,
                                                out string[] ppDelimValueStrings);
    }
}
