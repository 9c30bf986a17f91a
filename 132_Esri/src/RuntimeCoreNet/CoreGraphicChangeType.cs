/*
 * Bit flags naming which parts of a graphic changed, plus a struct carrying the three simple
 * values with each bool marshalled as one byte.
 */
using System;

namespace RuntimeCoreNet
{
    [Flags]
    internal enum CoreGraphicChangeType
    {
        None = 0,
        Visiblity = 1 << 0,
        Selection = 1 << 1,
        ZIndex = 1 << 2,
        /// <summary>
        /// Bits 0 to 2 give 7, and AllProperties, which adds bits 3 to 5, is 63; Added and Removed
        /// lie outside both.
        /// </summary>
        SimpleProperties = Visiblity | Selection | ZIndex,
        Attributes = 1 << 3,
        Geometry = 1 << 4,
        Symbol = 1 << 5,
        AllProperties = SimpleProperties | Attributes | Geometry | Symbol,
        Added = 1 << 16,
        Removed = 1 << 17
    }


    internal struct CoreGraphicSimpleProperties
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal bool Visible;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal bool Selected;
        internal int ZIndex;
    }
}
