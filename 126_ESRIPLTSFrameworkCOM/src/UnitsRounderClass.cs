/*
 * Wraps a COM rounder that Initialize configures with a RoundingRule. Round turns one double into
 * a RoundedValue object, and the five array methods round a whole array of doubles at once. The
 * array methods differ only in the shape of their output: integer pairs, string pairs, single
 * strings, or delimited strings.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    
    
    [TypeLibType(((short)(2)))]
    [Guid("2B00DA25-B06D-4D61-9022-D87628DE023D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class UnitsRounderClass : IUnitsRounder, UnitsRounder {
        
        // Methods
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RoundedValue Round([In()] double dValue);
        [DispId(2)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] RoundingRule ipRoundingRule);
        /// <summary>
        /// The integer and fractional parts come back in two separate arrays through out
        /// parameters, so callers do not allocate them before the call.
        /// </summary>
        [DispId(3)]
        public virtual extern void RoundArrayForValuePairs([In()] double[] pValues, out int[] ppIntegers, out int[] ppFractionals);
        [DispId(4)]
        public virtual extern void RoundArrayForUnitPairs([In()] double[] pValues, out int[] ppIntegers, out int[] ppFractionals);
        [DispId(5)]
        public virtual extern void RoundArrayForStringPairs([In()] double[] pValues, out string[] ppIntegers, out string[] ppFractionals);
        [DispId(6)]
        public virtual extern void RoundArrayForValueStrings([In()] double[] pValues, out string[] ppValueStrings);
        /// <summary>
        /// This is the only method that takes a separator, which is passed as a BSTR.
        /// </summary>
        [DispId(7)]
        public virtual extern void RoundArrayForDelimitedValueStrings([In()] double[] pValues, [In()] [MarshalAs(UnmanagedType.BStr)] string sDelim, out string[] ppDelimValueStrings);
    }
}
